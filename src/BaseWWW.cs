/*
 * Abstract view of a web response that callers read: body bytes, error text, headers and the
 * wrapped request object, released through Dispose.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine.Cloud.Analytics {

    internal abstract class BaseWWW : IDisposable {

        public abstract byte[] bytes { get; }

        public abstract string error { get; }

        public abstract Dictionary<string, string> responseHeaders { get; }

        public abstract object WWW { get; }

        public abstract void Dispose();
    }
}
