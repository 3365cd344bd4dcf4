/*
 * Creates IVerworpenUitgaven instances, either with empty uitgaven or with default uitgaven.
 */
namespace Velrorel.Biztax.Entities.VerworpenUitgaven {
    public interface IVerworpenUitgavenFactory {
        IVerworpenUitgaven CreateWithEmptyUitgaven();
        IVerworpenUitgaven CreateWithDefaultUitgaven();
    }
}
