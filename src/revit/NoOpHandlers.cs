/*
 * Static handlers for document open and close and for view activation changes; each ignores its
 * arguments and returns at once.
 */
namespace EventHandlers
{
    internal class NoOpHandlers
    {
        public static void OnDocumentOpened(object args)
        {
        }

        public static void OnDocumentClosed(object args)
        {
        }

        public static void OnViewActivated(object sender, object args)
        {
        }

        public static void OnViewDeactivated(object sender, object args)
        {
        }
    }
}
