/*
 * One line of a run's log.
 */
using System;

namespace Obsalin
{
    public class Log
    {
        public DateTime Time { get; set; }

        public string Message { get; set; }
    }
}
