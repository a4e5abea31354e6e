/*
 * Stands in for a web request with a canned response: a caller stores bytes or an error, plus
 * headers, through setResponse, and the overridden getters return them. WWW returns the object
 * itself, and Dispose has nothing to release.
 */
using System.Collections.Generic;
using System.Text;

namespace UnityEngine.Cloud.Analytics {

    internal class TestWWW : BaseWWW {

        private string m_Error;
        private byte[] m_Bytes;

        private Dictionary<string, string> m_ResponseHeaders;

        public TestWWW() {
            m_ResponseHeaders = new Dictionary<string, string>();
        }

        public override byte[] bytes {
            get { return m_Bytes; }
        }

        public override string error {
            get { return m_Error; }
        }

        public override Dictionary<string, string> responseHeaders {
            get { return m_ResponseHeaders; }
        }

        public override object WWW {
            get { return this; }
        }

        public void setResponse(string response) {
            setResponse(200, "OK", response, null, null);
        }

        public void setResponse(int statusCode, string statusMessage, string body, string error, Dictionary<string, string> responseHeaders) {
            setResponse(statusCode, statusMessage, Encoding.UTF8.GetBytes(body), error, responseHeaders);
        }

        public void setResponse(int statusCode, string statusMessage, byte[] bytes, string error, Dictionary<string, string> responseHeaders) {
            // Bytes and error are exclusive, so passing both throws.
            if (bytes != null && error != null) {
                throw new System.ApplicationException("Only set one of bytes or error");
            }
            m_Bytes = bytes;
            m_Error = error;
            if (responseHeaders != null) {
                // A supplied dictionary replaces the current one and is then changed by the STATUS
                // entry below.
                m_ResponseHeaders = responseHeaders;
            }
            // With 200 and "OK", STATUS becomes "HTTP/1.0 200 OK". Dictionary.Add throws if STATUS
            // already exists, so reusing the same headers fails.
            m_ResponseHeaders.Add("STATUS", "HTTP/1.0 " + statusCode + " " + statusMessage);
        }

        public override void Dispose() {
        }
    }
}
