// Stand-in for QuaveviaAPI, the maker's own library that can't be had: only the members the add-in calls.
namespace QuaveviaAPI
{
    public static class Mc_Language
    {
        /// <summary> The text in the user's language; the stand-in has only the text given. </summary>
        public static string Get(string text) => text;

        /// <summary> The ribbon button of the environment with that title. </summary>
        public static object GetEnvironmentButton(string title) => title;
    }

    public class McPlugin { }
}
