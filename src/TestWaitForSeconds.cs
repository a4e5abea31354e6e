/*
 * Records a deadline that is timeout seconds after the current UTC time.
 */
using System;

namespace UnityEngine.Cloud.Analytics {

    internal class TestWaitForSeconds {

        internal DateTime m_WaitUntil;

        internal TestWaitForSeconds(long timeout) {
            m_WaitUntil = EpochTime.UtcNow.AddSeconds(timeout);
        }
    }
}
