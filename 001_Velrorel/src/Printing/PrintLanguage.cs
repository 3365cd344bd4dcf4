/*
 * Four languages a printout can be set to produce.
 */
namespace Velrorel.Printing
{
    public enum PrintLanguage
    {
        Dutch, French, English, German
    }
}
