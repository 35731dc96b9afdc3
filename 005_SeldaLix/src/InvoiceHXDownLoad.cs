/*
 * Runs the Do delegate on another thread and blocks the caller until it finishes or the timeout
 * passes. Each call gets a fresh token under the lock, and the callback only records a result when
 * its token is still the current one, so a late finish from an earlier call is ignored.
 */
using System;
using System.Threading;

namespace SeldaLix
{
    public class InvoiceHXDownLoad
    {
        public delegate uint DoHandler(string res);

        private readonly ManualResetEvent _mTimeoutObject;
        private bool _mBoTimeout;
        private readonly object _mCallLock = new object();
        private object _mCurrentCall;
        GxRzOcxLib.GxRzOcx ocx = new GxRzOcxLib.GxRzOcx();
        private uint result;
        public DoHandler Do;

        /// <summary>
        /// 日志记录路径
        /// </summary>
        private String LogPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\EVBEVELLog";

        public InvoiceHXDownLoad()
        {
            _mTimeoutObject = new ManualResetEvent(true);
        }

        public bool DoWithTimeout(TimeSpan timeSpan, string res)
        {
            if (Do == null)
            {
                return false;
            }
            object call = new object();
            lock (_mCallLock)
            {
                _mCurrentCall = call;
                _mTimeoutObject.Reset();
                // Counts as a timeout until a matching callback clears it.
                _mBoTimeout = true;
            }

            Do.BeginInvoke(res, new AsyncCallback(DoAsyncCallBack), call);

            // WaitOne returns false when the time span passes with no Set from the callback.
            if (!_mTimeoutObject.WaitOne(timeSpan, false))
            {
                _mBoTimeout = true;
            }

            // True means a timeout or a thrown exception; false means result holds Do's return
            // value.
            return _mBoTimeout;
        }


        private void DoAsyncCallBack(IAsyncResult asyncResult)
        {
            uint value = 0;
            bool failed = false;
            try
            {
                value = Do.EndInvoke(asyncResult);
            }
            catch (Exception)
            {
                failed = true;
            }
            finally
            {
                lock (_mCallLock)
                {
                    // Stops a stale callback from overwriting a newer call's state.
                    if (ReferenceEquals(asyncResult.AsyncState, _mCurrentCall))
                    {
                        if (!failed)
                        {
                            this.result = value;
                        }
                        // An exception from EndInvoke is reported the same way as a timeout.
                        _mBoTimeout = failed;
                        _mTimeoutObject.Set();
                    }
                }
            }
        }


        public void DoSomething()
        {
            Thread.Sleep(new TimeSpan(0, 0, 0, 2));
        }
    }
}
