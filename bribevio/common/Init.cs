/*
 * Holds one string constant, UDP_NAME, and no other members or logic.
 */
namespace bribevio.common
{
    public static class Init
    {
        public const string UDP_NAME = "caltelix_update_checker";
    }
}
