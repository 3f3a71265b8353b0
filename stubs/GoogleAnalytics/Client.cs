// Stand-in for the Google Analytics client: records each hit and sends nothing.
using System.Collections.Generic;
using UnityEngine;

namespace GoogleAnalytics
{
    public static class Client
    {
        public static readonly List<string> Hits = new List<string>();

        public static void SendEventHit(string category, string label, string action, long value)
        {
            Record("event " + category + "/" + label + "/" + action + "/" + value);
        }

        public static void SendScreenHit(string screenName)
        {
            Record("screen " + screenName);
        }

        private static void Record(string hit)
        {
            Hits.Add(hit);
            Loop.Log("analytics " + hit);
        }
    }
}
