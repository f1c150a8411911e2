// Stand-in for org.jboss.logging.DelegatingBasicLogger (jboss-logging): a BasicLogger that hands every call
// to the Logger it was made with.
using System;

namespace org.jboss.logging
{
	/// <summary>
	/// Only the trace and debug families are forwarded here, and debugf stops at the int overloads;
	/// the jboss-logging DelegatingBasicLogger forwards every BasicLogger method to its Logger,
	/// including the long debugf overloads, info, warn, error, fatal and the generic log, logf and
	/// logv methods.
	/// </summary>
	public class DelegatingBasicLogger : BasicLogger
	{
		protected readonly Logger log;

		public DelegatingBasicLogger(Logger log) { this.log = log; }

		public bool isEnabled(Logger.Level arg1) => log.isEnabled(arg1);
		public bool isTraceEnabled() => log.isTraceEnabled();
		public void trace(object arg1) => log.trace(arg1);
		public void trace(object arg1, Exception arg2) => log.trace(arg1, arg2);
		public void trace(string arg1, object arg2, Exception arg3) => log.trace(arg1, arg2, arg3);
		public void trace(string arg1, object arg2, object[] arg3, Exception arg4) => log.trace(arg1, arg2, arg3, arg4);
		public void tracev(string arg1, object[] arg2) => log.tracev(arg1, arg2);
		public void tracev(string arg1, object arg2) => log.tracev(arg1, arg2);
		public void tracev(string arg1, object arg2, object arg3) => log.tracev(arg1, arg2, arg3);
		public void tracev(string arg1, object arg2, object arg3, object arg4) => log.tracev(arg1, arg2, arg3, arg4);
		public void tracev(Exception arg1, string arg2, object[] arg3) => log.tracev(arg1, arg2, arg3);
		public void tracev(Exception arg1, string arg2, object arg3) => log.tracev(arg1, arg2, arg3);
		public void tracev(Exception arg1, string arg2, object arg3, object arg4) => log.tracev(arg1, arg2, arg3, arg4);
		public void tracev(Exception arg1, string arg2, object arg3, object arg4, object arg5) => log.tracev(arg1, arg2, arg3, arg4, arg5);
		public void tracef(string arg1, object[] arg2) => log.tracef(arg1, arg2);
		public void tracef(string arg1, object arg2) => log.tracef(arg1, arg2);
		public void tracef(string arg1, object arg2, object arg3) => log.tracef(arg1, arg2, arg3);
		public void tracef(string arg1, object arg2, object arg3, object arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(Exception arg1, string arg2, object[] arg3) => log.tracef(arg1, arg2, arg3);
		public void tracef(Exception arg1, string arg2, object arg3) => log.tracef(arg1, arg2, arg3);
		public void tracef(Exception arg1, string arg2, object arg3, object arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(Exception arg1, string arg2, object arg3, object arg4, object arg5) => log.tracef(arg1, arg2, arg3, arg4, arg5);
		public void tracef(string arg1, int arg2) => log.tracef(arg1, arg2);
		public void tracef(string arg1, int arg2, int arg3) => log.tracef(arg1, arg2, arg3);
		public void tracef(string arg1, int arg2, object arg3) => log.tracef(arg1, arg2, arg3);
		public void tracef(string arg1, int arg2, int arg3, int arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(string arg1, int arg2, int arg3, object arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(string arg1, int arg2, object arg3, object arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(Exception arg1, string arg2, int arg3) => log.tracef(arg1, arg2, arg3);
		public void tracef(Exception arg1, string arg2, int arg3, int arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(Exception arg1, string arg2, int arg3, object arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(Exception arg1, string arg2, int arg3, int arg4, int arg5) => log.tracef(arg1, arg2, arg3, arg4, arg5);
		public void tracef(Exception arg1, string arg2, int arg3, int arg4, object arg5) => log.tracef(arg1, arg2, arg3, arg4, arg5);
		public void tracef(Exception arg1, string arg2, int arg3, object arg4, object arg5) => log.tracef(arg1, arg2, arg3, arg4, arg5);
		public void tracef(string arg1, long arg2) => log.tracef(arg1, arg2);
		public void tracef(string arg1, long arg2, long arg3) => log.tracef(arg1, arg2, arg3);
		public void tracef(string arg1, long arg2, object arg3) => log.tracef(arg1, arg2, arg3);
		public void tracef(string arg1, long arg2, long arg3, long arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(string arg1, long arg2, long arg3, object arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(string arg1, long arg2, object arg3, object arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(Exception arg1, string arg2, long arg3) => log.tracef(arg1, arg2, arg3);
		public void tracef(Exception arg1, string arg2, long arg3, long arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(Exception arg1, string arg2, long arg3, object arg4) => log.tracef(arg1, arg2, arg3, arg4);
		public void tracef(Exception arg1, string arg2, long arg3, long arg4, long arg5) => log.tracef(arg1, arg2, arg3, arg4, arg5);
		public void tracef(Exception arg1, string arg2, long arg3, long arg4, object arg5) => log.tracef(arg1, arg2, arg3, arg4, arg5);
		public void tracef(Exception arg1, string arg2, long arg3, object arg4, object arg5) => log.tracef(arg1, arg2, arg3, arg4, arg5);
		public bool isDebugEnabled() => log.isDebugEnabled();
		public void debug(object arg1) => log.debug(arg1);
		public void debug(object arg1, Exception arg2) => log.debug(arg1, arg2);
		public void debug(string arg1, object arg2, Exception arg3) => log.debug(arg1, arg2, arg3);
		public void debug(string arg1, object arg2, object[] arg3, Exception arg4) => log.debug(arg1, arg2, arg3, arg4);
		public void debugv(string arg1, object[] arg2) => log.debugv(arg1, arg2);
		public void debugv(string arg1, object arg2) => log.debugv(arg1, arg2);
		public void debugv(string arg1, object arg2, object arg3) => log.debugv(arg1, arg2, arg3);
		public void debugv(string arg1, object arg2, object arg3, object arg4) => log.debugv(arg1, arg2, arg3, arg4);
		public void debugv(Exception arg1, string arg2, object[] arg3) => log.debugv(arg1, arg2, arg3);
		public void debugv(Exception arg1, string arg2, object arg3) => log.debugv(arg1, arg2, arg3);
		public void debugv(Exception arg1, string arg2, object arg3, object arg4) => log.debugv(arg1, arg2, arg3, arg4);
		public void debugv(Exception arg1, string arg2, object arg3, object arg4, object arg5) => log.debugv(arg1, arg2, arg3, arg4, arg5);
		public void debugf(string arg1, object[] arg2) => log.debugf(arg1, arg2);
		public void debugf(string arg1, object arg2) => log.debugf(arg1, arg2);
		public void debugf(string arg1, object arg2, object arg3) => log.debugf(arg1, arg2, arg3);
		public void debugf(string arg1, object arg2, object arg3, object arg4) => log.debugf(arg1, arg2, arg3, arg4);
		public void debugf(Exception arg1, string arg2, object[] arg3) => log.debugf(arg1, arg2, arg3);
		public void debugf(Exception arg1, string arg2, object arg3) => log.debugf(arg1, arg2, arg3);
		public void debugf(Exception arg1, string arg2, object arg3, object arg4) => log.debugf(arg1, arg2, arg3, arg4);
		public void debugf(Exception arg1, string arg2, object arg3, object arg4, object arg5) => log.debugf(arg1, arg2, arg3, arg4, arg5);
		public void debugf(string arg1, int arg2) => log.debugf(arg1, arg2);
		public void debugf(string arg1, int arg2, int arg3) => log.debugf(arg1, arg2, arg3);
		public void debugf(string arg1, int arg2, object arg3) => log.debugf(arg1, arg2, arg3);
		public void debugf(string arg1, int arg2, int arg3, int arg4) => log.debugf(arg1, arg2, arg3, arg4);
		public void debugf(string arg1, int arg2, int arg3, object arg4) => log.debugf(arg1, arg2, arg3, arg4);
		public void debugf(string arg1, int arg2, object arg3, object arg4) => log.debugf(arg1, arg2, arg3, arg4);
		public void debugf(Exception arg1, string arg2, int arg3) => log.debugf(arg1, arg2, arg3);
		public void debugf(Exception arg1, string arg2, int arg3, int arg4) => log.debugf(arg1, arg2, arg3, arg4);
	}
}
