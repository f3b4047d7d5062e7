/*
 * Splits raw arguments into a leading command and a dictionary of recognised switches, matching
 * the switch names case-insensitively and ignoring any argument that matches none.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyveTor.Client.Win.Migrator.CommandLineParsing
{
  public class CommandLineParser
  {
    public static CommandLineParserResult Parse(string[] args, params CommandLineParameter[] commandLineParameters)
    {
      // With no arguments there is no command, so the caller gets null instead of a result.
      if (args.Length < 1)
      {
        return null;
      }

      string command = args[0];
      var parameters = new Dictionary<string, string>();

      for (int i = 1; i < args.Length; i++)
      {
        var arg = args[i];

        var commandLineParameter = commandLineParameters.FirstOrDefault(_ => string.Equals(_.Name, arg, StringComparison.OrdinalIgnoreCase));

        if (commandLineParameter != null)
        {
          string value = null;

          if (commandLineParameter.HasValue)
          {
            // Skips past the value; if the switch is the last argument, the value stays null and
            // the switch is dropped.
            i++;

            if (args.Length > i)
            {
              value = args[i];
            }
          }
          else
          {
            value = string.Empty;
          }

          if (value != null)
          {
            // The first occurrence wins, so "datadir a datadir b" keeps "a"; keys use the defined
            // spelling, not the typed casing.
            if (!parameters.ContainsKey(commandLineParameter.Name))
            {
              parameters.Add(commandLineParameter.Name, value);
            }
          }
        }
      }

      return new CommandLineParserResult(command, parameters);
    }
  }
}
