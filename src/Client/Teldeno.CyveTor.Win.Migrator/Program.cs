/*
 * Parses the arguments against the known parameter list and echoes the command and each parameter,
 * returning 0, or prints a usage line to standard error and returns 1 when parsing yields null.
 */
using System;
using System.Linq;
using CyveTor.Client.Win.Migrator.CommandLineParsing;

namespace CyveTor.Client.Win.Migrator
{
  public static class Program
  {
    public static int Main(string[] args)
    {
      var result = CommandLineParser.Parse(args, CommandLineParameters.All);

      if (result == null)
      {
        // Value-taking parameters print as "[name <value>]", flags as "[name]".
        var parameters = CommandLineParameters.All.Select(_ => _.HasValue ? "[" + _.Name + " <value>]" : "[" + _.Name + "]");
        Console.Error.WriteLine("Usage: <command> " + string.Join(" ", parameters));
        return 1;
      }

      Console.WriteLine("Command: " + result.Command);

      foreach (var parameter in result.Parameters)
      {
        Console.WriteLine(parameter.Key + ": " + parameter.Value);
      }

      return 0;
    }
  }
}
