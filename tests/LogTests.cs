/*
 * Checks the logger's console output by sending standard output and error into a fresh
 * StringWriter before each test and comparing all captured text. Order runs the test that disables
 * console output last.
 */
#:project ../src/MelteVan
#:package NUnit@4.4.0
#:package NUnit3TestAdapter@5.2.0
#:property EnableNUnitRunner=true
using NUnit.Framework;

namespace MelteVan.Tests
{
	public class LogTests
	{
		private StringWriter output = null!;

		[SetUp]
		public void RedirectConsole()
		{
			output = new StringWriter();
			Console.SetOut(output);
			// One writer for both streams lets a single expected string check errors and other
			// levels in call order.
			Console.SetError(output);
		}

		[Test, Order(1)]
		public void LevelsWriteFormattedEntries()
		{
			Log.Error("{0} of {1}", 2, 3);
			Log.Warning("low");
			Log.Message("score {0}", 7);
			Assert.That(output.ToString(), Is.EqualTo("Error: 2 of 3\nWarning: low\nscore 7\n"));
		}

		[Test, Order(2)]
		public void InfoWritesOnlyWhenConditionHolds()
		{
			Log.Info(true, "level {0}", 1);
			Log.Info(false, "level {0}", 2);
			Assert.That(output.ToString(), Is.EqualTo("level 1\n"));
		}

		[Test, Order(3)]
		public void DisabledOutputKeepsOnlyDebugLog()
		{
			Log.DisableConsoleOutput();
			Log.Error("e");
			Log.Warning("w");
			Log.Message("m");
			Log.Info(true, "i");
			Log.DebugLog("frame {0}", 9);
			Assert.That(output.ToString(), Is.EqualTo("frame 9\n"));
		}
	}
}
