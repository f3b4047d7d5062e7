/*
 * Holds a string key paired with a TimeSpan duration value.
 */
using System;

namespace CyveTor.Client.Win.Migrator.Commands.Migrate.Source.ActiveTag
{
  public class SourceLastDurationKeyValuePair
  {
    public string Key { get; set; }

    public TimeSpan Value { get; set; }
  }
}
