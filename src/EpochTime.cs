/*
 * Exposes the current UTC time as the clock that wait deadlines are compared against.
 */
using System;

namespace UnityEngine.Cloud.Analytics {

    internal static class EpochTime {

        internal static DateTime UtcNow {
            get { return DateTime.UtcNow; }
        }
    }
}
