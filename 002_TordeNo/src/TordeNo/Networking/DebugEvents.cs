namespace TordeNo.Networking
{
	/// <summary>
	/// Log levels of debug events, passed as the logLevel of NetSend.debugLog: a message is sent only
	/// while its level is at most g.cfg.logLevel (0 unless a server reply sets it, see NetTools).
	/// </summary>
	static class DebugEvents
	{
		/// <summary>
		/// Saving or loading the unsent important messages failed, so they may be lost: sent by default
		/// (0 passes logLevel 0); a server reply of logLevel -1 silences it while crash logs (-1) still go.
		/// </summary>
		public const int SaveNetworkException = 0;
	}
}
