/*
 * Declares an empty model class with no members of its own.
 */
namespace UnrealFriend.Models
{
    public class PrebuiltFile
    {
    }
}
