/*
 * Declares an empty settings class, which Json.NET writes as {}.
 */
namespace UnrealFriend.Models
{
    public class UnrealSettings
    {
    }
}
