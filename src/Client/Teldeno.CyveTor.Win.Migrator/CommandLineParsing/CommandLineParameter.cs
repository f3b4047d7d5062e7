/*
 * Describes one switch the parser can recognise: its name, and whether the parser must take the
 * next argument as its value.
 */
namespace CyveTor.Client.Win.Migrator.CommandLineParsing
{
  public class CommandLineParameter
  {
    private readonly string _name;
    public string Name { get { return this._name; } }

    private readonly bool _hasValue;
    public bool HasValue { get { return this._hasValue; } }

    public CommandLineParameter(string name, bool hasValue)
    {
      this._name = name;
      this._hasValue = hasValue;
    }
  }
}
