/*
 * Read-only holder for what the parser produced: the first argument as the command, and the
 * recognised switches keyed by their defined names, with empty strings for bare flags.
 */
using System.Collections.Generic;

namespace CyveTor.Client.Win.Migrator.CommandLineParsing
{
  public class CommandLineParserResult
  {
    private readonly string _command;
    public string Command { get { return this._command; } }

    private readonly IReadOnlyDictionary<string, string> _parameters;
    public IReadOnlyDictionary<string, string> Parameters { get { return this._parameters; } }

    public CommandLineParserResult(
      string command, IReadOnlyDictionary<string, string> parameters)
    {
      this._command = command;
      this._parameters = parameters;
    }
  }
}
