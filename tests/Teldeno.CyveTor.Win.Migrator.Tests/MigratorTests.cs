/*
 * Exercises Program.Main and CommandLineParser.Parse with xUnit facts, capturing what Main prints
 * by pointing Console.Out or Console.Error at a StringWriter before the call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CyveTor.Client.Win.Migrator.CommandLineParsing;
using Xunit;

namespace CyveTor.Client.Win.Migrator.Tests
{
  public class MigratorTests
  {
    [Fact]
    public void MainPrintsTheCommandAndItsParameters()
    {
      var output = new StringWriter();
      Console.SetOut(output);

      int exitCode = Program.Main(new[] { "migrate", "sourceDatabaseFile", "old.db", "profiler", "datadir", "data" });

      Assert.Equal(0, exitCode);
      // The flag "profiler" prints with an empty value, and the trailing NewLine leaves an empty
      // last element after Split.
      Assert.Equal(
        new[] { "Command: migrate", "sourceDatabaseFile: old.db", "profiler: ", "datadir: data", "" },
        output.ToString().Split(Environment.NewLine));
    }

    [Fact]
    public void MainWithoutArgumentsPrintsUsageAndFails()
    {
      var error = new StringWriter();
      Console.SetError(error);

      Assert.Equal(1, Program.Main(new string[0]));
      Assert.Contains("<command> [datadir <value>]", error.ToString());
      Assert.Contains(" [profiler] ", error.ToString());
    }

    [Fact]
    public void ParseMatchesNamesKeepsFirstValueAndSkipsUnknownOrMissingValues()
    {
      var result = CommandLineParser.Parse(
        new[] { "migrate", "DATADIR", "a", "datadir", "b", "unknown", "profiler", "tempdir" },
        CommandLineParameters.All);

      Assert.Equal("migrate", result.Command);
      // Matching ignores case and the first occurrence wins, so "DATADIR a" beats "datadir b";
      // "unknown" is skipped, and "tempdir", with no following value, is absent.
      Assert.Equal(new Dictionary<string, string> { { "datadir", "a" }, { "profiler", "" } }, result.Parameters);
    }
  }
}
