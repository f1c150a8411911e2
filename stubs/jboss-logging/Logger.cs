// Stand-in for org.jboss.logging.Logger (jboss-logging): a named logger that writes "LEVEL [name] text" lines
// to standard error, as the JDK's default console handler does. INFO and above are enabled; logf formats
// with java.util.Formatter syntax (%s), tracev/debugv with MessageFormat syntax ({0}).
using System;
using System.Globalization;

namespace org.jboss.logging
{
	/// <summary>
	/// Unlike jboss-logging, where Logger is abstract and a logging backend supplies isEnabled,
	/// doLog and doLogf, this stub is concrete. It keeps only the trace and debug families and
	/// drops the info, warn, error and fatal methods.
	/// </summary>
	public class Logger : BasicLogger
	{
		public enum Level { FATAL, ERROR, WARN, INFO, DEBUG, TRACE }

		private static readonly string FQCN = typeof(Logger).FullName;
		private readonly string name;

		protected Logger(string name) { this.name = name; }

		/// <summary>
		/// This returns a new instance on each call. The library instead asks its logging provider
		/// for the logger.
		/// </summary>
		public static Logger getLogger(string name) => new Logger(name);

		/// <summary>
		/// The threshold is fixed: FATAL through INFO pass, and DEBUG and TRACE fail. Unless a
		/// subclass overrides this, isTraceEnabled and isDebugEnabled always return false and every
		/// trace and debug call here prints nothing. In the library, the backend's configuration
		/// decides.
		/// </summary>
		public virtual bool isEnabled(Level level) => level <= Level.INFO;

		/// <summary>Logs at the level when it is enabled; loggerFqcn names the calling logger class.</summary>
		public void logf(string loggerFqcn, Level level, Exception t, string format, params object[] parameters)
		{
			if (isEnabled(level)) doLogf(level, loggerFqcn, format, parameters, t);
		}

		/// <summary>
		/// loggerClassName is ignored here, whereas the library's backends pass it on to the
		/// framework they write to.
		/// </summary>
		protected virtual void doLog(Level level, string loggerClassName, object message, object[] parameters, Exception thrown)
		{
			string text = java.lang.String.valueOf(message);
			// string.Format stands in for java.text.MessageFormat. An apostrophe is therefore
			// printed as it is instead of starting a quoted section, and an argument is formatted
			// by .NET rules, not Java's.
			write(level, parameters == null || parameters.Length == 0 ? text : string.Format(CultureInfo.InvariantCulture, text, parameters), thrown);
		}

		protected virtual void doLogf(Level level, string loggerClassName, string format, object[] parameters, Exception thrown)
		{
			write(level, parameters == null ? format : java.lang.String.format(format, parameters), thrown);
		}

		private void write(Level level, string text, Exception thrown)
		{
			Console.Error.WriteLine(level + " [" + name + "] " + text);
			if (thrown != null) Console.Error.WriteLine(java.lang.Throwable.instancehelper_toString(thrown));
		}

		private void log(Level level, string loggerFqcn, object message, object[] parameters, Exception t)
		{
			if (isEnabled(level)) doLog(level, loggerFqcn, message, parameters, t);
		}

		private void logv(Level level, Exception t, string format, object[] parameters) => log(level, FQCN, format, parameters, t);

		private void logf(Level level, Exception t, string format, object[] parameters) => logf(FQCN, level, t, format, parameters);

		public bool isTraceEnabled() => isEnabled(Level.TRACE);
		public void trace(object arg1) => log(Level.TRACE, FQCN, arg1, null, null);
		public void trace(object arg1, Exception arg2) => log(Level.TRACE, FQCN, arg1, null, arg2);
		public void trace(string arg1, object arg2, Exception arg3) => log(Level.TRACE, arg1, arg2, null, arg3);
		public void trace(string arg1, object arg2, object[] arg3, Exception arg4) => log(Level.TRACE, arg1, arg2, arg3, arg4);
		public void tracev(string arg1, object[] arg2) => logv(Level.TRACE, null, arg1, arg2);
		public void tracev(string arg1, object arg2) => logv(Level.TRACE, null, arg1, new object[] { arg2 });
		public void tracev(string arg1, object arg2, object arg3) => logv(Level.TRACE, null, arg1, new object[] { arg2, arg3 });
		public void tracev(string arg1, object arg2, object arg3, object arg4) => logv(Level.TRACE, null, arg1, new object[] { arg2, arg3, arg4 });
		public void tracev(Exception arg1, string arg2, object[] arg3) => logv(Level.TRACE, arg1, arg2, arg3);
		public void tracev(Exception arg1, string arg2, object arg3) => logv(Level.TRACE, arg1, arg2, new object[] { arg3 });
		public void tracev(Exception arg1, string arg2, object arg3, object arg4) => logv(Level.TRACE, arg1, arg2, new object[] { arg3, arg4 });
		public void tracev(Exception arg1, string arg2, object arg3, object arg4, object arg5) => logv(Level.TRACE, arg1, arg2, new object[] { arg3, arg4, arg5 });
		public void tracef(string arg1, object[] arg2) => logf(Level.TRACE, null, arg1, arg2);
		public void tracef(string arg1, object arg2) => logf(Level.TRACE, null, arg1, new object[] { arg2 });
		public void tracef(string arg1, object arg2, object arg3) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3 });
		public void tracef(string arg1, object arg2, object arg3, object arg4) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3, arg4 });
		public void tracef(Exception arg1, string arg2, object[] arg3) => logf(Level.TRACE, arg1, arg2, arg3);
		public void tracef(Exception arg1, string arg2, object arg3) => logf(Level.TRACE, arg1, arg2, new object[] { arg3 });
		public void tracef(Exception arg1, string arg2, object arg3, object arg4) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4 });
		public void tracef(Exception arg1, string arg2, object arg3, object arg4, object arg5) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4, arg5 });
		public void tracef(string arg1, int arg2) => logf(Level.TRACE, null, arg1, new object[] { arg2 });
		public void tracef(string arg1, int arg2, int arg3) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3 });
		public void tracef(string arg1, int arg2, object arg3) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3 });
		public void tracef(string arg1, int arg2, int arg3, int arg4) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3, arg4 });
		public void tracef(string arg1, int arg2, int arg3, object arg4) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3, arg4 });
		public void tracef(string arg1, int arg2, object arg3, object arg4) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3, arg4 });
		public void tracef(Exception arg1, string arg2, int arg3) => logf(Level.TRACE, arg1, arg2, new object[] { arg3 });
		public void tracef(Exception arg1, string arg2, int arg3, int arg4) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4 });
		public void tracef(Exception arg1, string arg2, int arg3, object arg4) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4 });
		public void tracef(Exception arg1, string arg2, int arg3, int arg4, int arg5) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4, arg5 });
		public void tracef(Exception arg1, string arg2, int arg3, int arg4, object arg5) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4, arg5 });
		public void tracef(Exception arg1, string arg2, int arg3, object arg4, object arg5) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4, arg5 });
		public void tracef(string arg1, long arg2) => logf(Level.TRACE, null, arg1, new object[] { arg2 });
		public void tracef(string arg1, long arg2, long arg3) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3 });
		public void tracef(string arg1, long arg2, object arg3) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3 });
		public void tracef(string arg1, long arg2, long arg3, long arg4) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3, arg4 });
		public void tracef(string arg1, long arg2, long arg3, object arg4) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3, arg4 });
		public void tracef(string arg1, long arg2, object arg3, object arg4) => logf(Level.TRACE, null, arg1, new object[] { arg2, arg3, arg4 });
		public void tracef(Exception arg1, string arg2, long arg3) => logf(Level.TRACE, arg1, arg2, new object[] { arg3 });
		public void tracef(Exception arg1, string arg2, long arg3, long arg4) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4 });
		public void tracef(Exception arg1, string arg2, long arg3, object arg4) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4 });
		public void tracef(Exception arg1, string arg2, long arg3, long arg4, long arg5) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4, arg5 });
		public void tracef(Exception arg1, string arg2, long arg3, long arg4, object arg5) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4, arg5 });
		public void tracef(Exception arg1, string arg2, long arg3, object arg4, object arg5) => logf(Level.TRACE, arg1, arg2, new object[] { arg3, arg4, arg5 });
		public bool isDebugEnabled() => isEnabled(Level.DEBUG);
		public void debug(object arg1) => log(Level.DEBUG, FQCN, arg1, null, null);
		public void debug(object arg1, Exception arg2) => log(Level.DEBUG, FQCN, arg1, null, arg2);
		public void debug(string arg1, object arg2, Exception arg3) => log(Level.DEBUG, arg1, arg2, null, arg3);
		public void debug(string arg1, object arg2, object[] arg3, Exception arg4) => log(Level.DEBUG, arg1, arg2, arg3, arg4);
		public void debugv(string arg1, object[] arg2) => logv(Level.DEBUG, null, arg1, arg2);
		public void debugv(string arg1, object arg2) => logv(Level.DEBUG, null, arg1, new object[] { arg2 });
		public void debugv(string arg1, object arg2, object arg3) => logv(Level.DEBUG, null, arg1, new object[] { arg2, arg3 });
		public void debugv(string arg1, object arg2, object arg3, object arg4) => logv(Level.DEBUG, null, arg1, new object[] { arg2, arg3, arg4 });
		public void debugv(Exception arg1, string arg2, object[] arg3) => logv(Level.DEBUG, arg1, arg2, arg3);
		public void debugv(Exception arg1, string arg2, object arg3) => logv(Level.DEBUG, arg1, arg2, new object[] { arg3 });
		public void debugv(Exception arg1, string arg2, object arg3, object arg4) => logv(Level.DEBUG, arg1, arg2, new object[] { arg3, arg4 });
		public void debugv(Exception arg1, string arg2, object arg3, object arg4, object arg5) => logv(Level.DEBUG, arg1, arg2, new object[] { arg3, arg4, arg5 });
		public void debugf(string arg1, object[] arg2) => logf(Level.DEBUG, null, arg1, arg2);
		public void debugf(string arg1, object arg2) => logf(Level.DEBUG, null, arg1, new object[] { arg2 });
		public void debugf(string arg1, object arg2, object arg3) => logf(Level.DEBUG, null, arg1, new object[] { arg2, arg3 });
		public void debugf(string arg1, object arg2, object arg3, object arg4) => logf(Level.DEBUG, null, arg1, new object[] { arg2, arg3, arg4 });
		public void debugf(Exception arg1, string arg2, object[] arg3) => logf(Level.DEBUG, arg1, arg2, arg3);
		public void debugf(Exception arg1, string arg2, object arg3) => logf(Level.DEBUG, arg1, arg2, new object[] { arg3 });
		public void debugf(Exception arg1, string arg2, object arg3, object arg4) => logf(Level.DEBUG, arg1, arg2, new object[] { arg3, arg4 });
		public void debugf(Exception arg1, string arg2, object arg3, object arg4, object arg5) => logf(Level.DEBUG, arg1, arg2, new object[] { arg3, arg4, arg5 });
		public void debugf(string arg1, int arg2) => logf(Level.DEBUG, null, arg1, new object[] { arg2 });
		public void debugf(string arg1, int arg2, int arg3) => logf(Level.DEBUG, null, arg1, new object[] { arg2, arg3 });
		public void debugf(string arg1, int arg2, object arg3) => logf(Level.DEBUG, null, arg1, new object[] { arg2, arg3 });
		public void debugf(string arg1, int arg2, int arg3, int arg4) => logf(Level.DEBUG, null, arg1, new object[] { arg2, arg3, arg4 });
		public void debugf(string arg1, int arg2, int arg3, object arg4) => logf(Level.DEBUG, null, arg1, new object[] { arg2, arg3, arg4 });
		public void debugf(string arg1, int arg2, object arg3, object arg4) => logf(Level.DEBUG, null, arg1, new object[] { arg2, arg3, arg4 });
		public void debugf(Exception arg1, string arg2, int arg3) => logf(Level.DEBUG, arg1, arg2, new object[] { arg3 });
		public void debugf(Exception arg1, string arg2, int arg3, int arg4) => logf(Level.DEBUG, arg1, arg2, new object[] { arg3, arg4 });
	}
}
