/*
 * Logs once at each level, then disables console output before a debug log.
 */
#:project ../src/MelteVan
using MelteVan;

Log.Message("Player {0} joined", "Ada");
Log.Info(true, "Level {0} loaded", 3);
Log.Warning("Health low: {0}", 12);
Log.Error("Save failed");
Log.DisableConsoleOutput();
Log.DebugLog("Frame {0}", 42);
