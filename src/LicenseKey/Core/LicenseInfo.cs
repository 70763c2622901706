namespace LicenseKey.Core
{
    // Placeholder: the main program only creates an instance, it uses no members
    public class LicenseInfo
    {
    }
}
