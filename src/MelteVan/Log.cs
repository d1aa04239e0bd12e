/*
 * Sends messages to Unity's console at error, warning and plain levels, each formatted by
 * string.Format from message.ToString() and args. A shared static flag gates most methods, so
 * literal braces in message must be doubled.
 */
using UnityEngine;

/// <summary>
/// Provides debugging and application state logging
/// </summary>
namespace MelteVan
{
	public static class Log 
	{

		/// <summary>
		/// Starts true; nothing shown sets it back after DisableConsoleOutput.
		/// </summary>
		private static bool enabled = true;
		
		public static void DisableConsoleOutput()
		{
			enabled = false;
		}

		public static void Error(object message, params object[] args)
		{

			if (!enabled)
			{
				return;
			}

			Debug.LogError( string.Format(message.ToString(), args) );
		}

		// https://support.unity3d.com/hc/en-us/articles/206476213-Choosing-the-right-log-type
		public static void Warning(object message, params object[] args)
		{

			if (!enabled)
			{
				return;
			}

			Debug.LogWarning( string.Format(message.ToString(), args) );
		}

		public static void Message(object message, params object[] args)
		{

			if (!enabled)
			{
				return;
			}

			Debug.Log( string.Format(message.ToString(), args) );
		}

		/// <summary>
		/// Skips the enabled check, so it still prints after DisableConsoleOutput.
		/// </summary>
		public static void DebugLog(object message, params object[] args)
		{
			Debug.Log( string.Format(message.ToString(), args) );
		}

		/// <summary>
		/// Logs only when condition holds, e.g. Info(count &gt; 0, "count={0}", count).
		/// </summary>
		public static void Info(bool condition, object message, params object[] args)
		{

			if (!enabled || !condition)
			{
				return;
			}

			Debug.Log( string.Format(message.ToString(), args) );
		}

	}
}
