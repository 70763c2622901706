// Stand-in for the WinFormAnimation library, which cannot be had here. MainForm only declares
// fields of these two types and calls no member, so the classes are empty.
namespace WinFormAnimation
{
    public class Path
    {
    }

    public class Animator
    {
    }
}
