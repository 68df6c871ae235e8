/*
 * Sets the settings path from the first argument, loads the watch list once, then prints each
 * later argument's watch-list description and LoTW result.
 */
using System;

namespace ZalleDor
{
    static class Program
    {
        static void Main(string[] args)
        {
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();
            for (int i = 1; i < args.Length; i++)
            {
                // Arguments that are not on the watch list print the fallback text.
                string _Description = WatchList.SearchWatchListBool(args[i]) ? WatchList.SearchWatchList(args[i]) : "not on the watch list";
                Console.WriteLine(args[i] + ": " + _Description + "; LoTW user: " + LoTWUsers.CheckIfInList(args[i]));
            }
        }
    }
}
