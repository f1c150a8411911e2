// Stand-in for org.jboss.logging.BasicLogger (jboss-logging): the logging calls a validator logger forwards.
// Exception parameters are System.Exception, as IKVM maps java.lang.Throwable to it.
using System;

namespace org.jboss.logging
{
	/// <summary>
	/// This stub declares only isEnabled and the trace and debug methods, whereas the real
	/// BasicLogger also declares the info, warn, error, fatal and log families along with
	/// isInfoEnabled.
	/// </summary>
	public interface BasicLogger
	{
		bool isEnabled(Logger.Level arg1);
		bool isTraceEnabled();
		void trace(object arg1);
		void trace(object arg1, Exception arg2);
		void trace(string arg1, object arg2, Exception arg3);
		void trace(string arg1, object arg2, object[] arg3, Exception arg4);
		void tracev(string arg1, object[] arg2);
		void tracev(string arg1, object arg2);
		void tracev(string arg1, object arg2, object arg3);
		void tracev(string arg1, object arg2, object arg3, object arg4);
		void tracev(Exception arg1, string arg2, object[] arg3);
		void tracev(Exception arg1, string arg2, object arg3);
		void tracev(Exception arg1, string arg2, object arg3, object arg4);
		void tracev(Exception arg1, string arg2, object arg3, object arg4, object arg5);
		void tracef(string arg1, object[] arg2);
		void tracef(string arg1, object arg2);
		void tracef(string arg1, object arg2, object arg3);
		void tracef(string arg1, object arg2, object arg3, object arg4);
		void tracef(Exception arg1, string arg2, object[] arg3);
		void tracef(Exception arg1, string arg2, object arg3);
		void tracef(Exception arg1, string arg2, object arg3, object arg4);
		void tracef(Exception arg1, string arg2, object arg3, object arg4, object arg5);
		void tracef(string arg1, int arg2);
		void tracef(string arg1, int arg2, int arg3);
		void tracef(string arg1, int arg2, object arg3);
		void tracef(string arg1, int arg2, int arg3, int arg4);
		void tracef(string arg1, int arg2, int arg3, object arg4);
		void tracef(string arg1, int arg2, object arg3, object arg4);
		void tracef(Exception arg1, string arg2, int arg3);
		void tracef(Exception arg1, string arg2, int arg3, int arg4);
		void tracef(Exception arg1, string arg2, int arg3, object arg4);
		void tracef(Exception arg1, string arg2, int arg3, int arg4, int arg5);
		void tracef(Exception arg1, string arg2, int arg3, int arg4, object arg5);
		void tracef(Exception arg1, string arg2, int arg3, object arg4, object arg5);
		void tracef(string arg1, long arg2);
		void tracef(string arg1, long arg2, long arg3);
		void tracef(string arg1, long arg2, object arg3);
		void tracef(string arg1, long arg2, long arg3, long arg4);
		void tracef(string arg1, long arg2, long arg3, object arg4);
		void tracef(string arg1, long arg2, object arg3, object arg4);
		void tracef(Exception arg1, string arg2, long arg3);
		void tracef(Exception arg1, string arg2, long arg3, long arg4);
		void tracef(Exception arg1, string arg2, long arg3, object arg4);
		void tracef(Exception arg1, string arg2, long arg3, long arg4, long arg5);
		void tracef(Exception arg1, string arg2, long arg3, long arg4, object arg5);
		void tracef(Exception arg1, string arg2, long arg3, object arg4, object arg5);
		bool isDebugEnabled();
		void debug(object arg1);
		void debug(object arg1, Exception arg2);
		void debug(string arg1, object arg2, Exception arg3);
		void debug(string arg1, object arg2, object[] arg3, Exception arg4);
		void debugv(string arg1, object[] arg2);
		void debugv(string arg1, object arg2);
		void debugv(string arg1, object arg2, object arg3);
		void debugv(string arg1, object arg2, object arg3, object arg4);
		void debugv(Exception arg1, string arg2, object[] arg3);
		void debugv(Exception arg1, string arg2, object arg3);
		void debugv(Exception arg1, string arg2, object arg3, object arg4);
		void debugv(Exception arg1, string arg2, object arg3, object arg4, object arg5);
		void debugf(string arg1, object[] arg2);
		void debugf(string arg1, object arg2);
		void debugf(string arg1, object arg2, object arg3);
		void debugf(string arg1, object arg2, object arg3, object arg4);
		void debugf(Exception arg1, string arg2, object[] arg3);
		void debugf(Exception arg1, string arg2, object arg3);
		void debugf(Exception arg1, string arg2, object arg3, object arg4);
		void debugf(Exception arg1, string arg2, object arg3, object arg4, object arg5);
		void debugf(string arg1, int arg2);
		void debugf(string arg1, int arg2, int arg3);
		void debugf(string arg1, int arg2, object arg3);
		void debugf(string arg1, int arg2, int arg3, int arg4);
		void debugf(string arg1, int arg2, int arg3, object arg4);
		void debugf(string arg1, int arg2, object arg3, object arg4);
		void debugf(Exception arg1, string arg2, int arg3);
		void debugf(Exception arg1, string arg2, int arg3, int arg4);
	}
}
