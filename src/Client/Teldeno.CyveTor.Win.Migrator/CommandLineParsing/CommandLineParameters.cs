/*
 * Declares the fixed set of switches the migrator recognises; every one except the profiler switch
 * takes the following argument as its value.
 */
namespace CyveTor.Client.Win.Migrator.CommandLineParsing
{
  public static class CommandLineParameters
  {
    public static readonly CommandLineParameter DataDir = new CommandLineParameter("datadir", hasValue: true);
    public static readonly CommandLineParameter LogsDir = new CommandLineParameter("logsdir", hasValue: true);
    public static readonly CommandLineParameter TempDir = new CommandLineParameter("tempdir", hasValue: true);
    /// <summary>
    /// A bare flag: when it is present, the parser stores it with an empty string as its value.
    /// </summary>
    public static readonly CommandLineParameter Profiler = new CommandLineParameter("profiler", hasValue: false);
    public static readonly CommandLineParameter Password = new CommandLineParameter("password", hasValue: true);
    public static readonly CommandLineParameter SourceDatabaseFile = new CommandLineParameter("sourceDatabaseFile", hasValue: true);

    /// <summary>
    /// Lets callers pass the whole set to the params argument of CommandLineParser.Parse in one go.
    /// </summary>
    public static readonly CommandLineParameter[] All = new[] { DataDir, LogsDir, TempDir, Profiler, Password, SourceDatabaseFile };
  }
}
