/*
 * Holds the settings folder path as shared static state, null until assigned.
 */
namespace ZalleDor
{
    public static class MainWorker
    {
        public static string userPathSettings;
    }
}
