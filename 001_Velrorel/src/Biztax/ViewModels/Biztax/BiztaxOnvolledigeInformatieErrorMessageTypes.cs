/*
 * Enumerates two entry kinds, Category and Message, for BiztaxOnvolledigeInformatie error
 * messages.
 */
namespace Velrorel.Biztax.ViewModels.Biztax {
    public enum BiztaxOnvolledigeInformatieErrorMessageTypes {
        Category,
        Message
    }
}
