/*
 * Turns a timeout in milliseconds into a signal: a timer runs every m_Timeout milliseconds, and
 * each tick sets m_IsTimeout and sets the caller's ManualResetEvent so a waiting thread wakes.
 */
using System.Threading;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	internal class TimerState
	{
		public Timer timer;

		public TimerState()
		{
		}
	}

	internal class TimeoutEvent{
		public int m_Timeout;
		public System.Threading.ManualResetEvent m_MREvent;
		/// <summary>
		/// Written by the timer callback on a thread-pool thread and read by whoever waits on the
		/// event.
		/// </summary>
		public bool m_IsTimeout;
		protected System.Threading.Timer m_Timer;

		public TimeoutEvent(){
			m_Timeout = 0;
			m_MREvent = null;
			m_Timer = null;
			m_IsTimeout = false;
		}
		/// <summary>
		/// Stops the timer only; the ManualResetEvent stays with the caller.
		/// </summary>
		public void Dispose()
		{
			if(m_Timer != null)
			{
				m_Timer.Dispose();
				m_Timer = null;
			}
		}
		public TimeoutEvent(ref ManualResetEvent mrEvent, int timeout){
			m_Timeout = timeout;
			m_MREvent = mrEvent;
			m_IsTimeout = false;

			// A timeout of zero also starts the timer here, while TimerStart needs a value above
			// zero.
			if (m_Timeout>=0) {
                TimerState state = new TimerState();
                m_Timer = new Timer(new System.Threading.TimerCallback(TimeoutCallback), state, m_Timeout, m_Timeout);

                // タイマーを保持するために設定
                if (m_Timer != null)
                {
                    state.timer = m_Timer;
                }
			}
		}

		public void TimerStart(){
			if(m_Timeout>0){
                TimerState state = new TimerState();
                m_Timer = new Timer(new System.Threading.TimerCallback(TimeoutCallback), state, m_Timeout, m_Timeout);
                // タイマーを保持するために設定
                if (m_Timer != null)
                {
                    state.timer = m_Timer;
                }
			}
		}

		protected void TimeoutCallback(object obj){
            TimerState state = (TimerState)obj;


			m_IsTimeout = true;
			// Skips Set when the event handle reads as -1.
			if (this.m_MREvent!=null && (int)this.m_MREvent.Handle != -1) {
				m_MREvent.Set();
			}
		}

	}
}
