/*
 * Declares three implicitly numbered values; Regular, being 0, is the default.
 */
namespace CyveTor.Client.Win.Migrator.Commands.Migrate.Source.Plugins.AutoTagTimeline.Dto
{
    public enum AutoTagType
    {
        Regular,
        Absorb,
        Append,
    }
}
