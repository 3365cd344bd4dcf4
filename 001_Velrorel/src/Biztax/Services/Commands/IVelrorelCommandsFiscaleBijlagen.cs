/*
 * One parameterless void Show command per fiscal bijlage screen, split by blank lines into 2043, a
 * 275/276 set, a further 275 set, the 276T/276W set and 328, plus ShowOvernameIngevuldeBijlagen.
 * IVelrorelCommandsVenb and IVelrorelCommandsBniVen inherit it, but IVelrorelCommandsRpb does not.
 */
namespace Velrorel.Biztax.Services.Commands {
    public interface IVelrorelCommandsFiscaleBijlagen {
        void ShowBijlage2043();

        void ShowBijlage275B();
        void ShowBijlage275K();
        void ShowBijlage276K();        
        void ShowBijlage276N();
        void ShowBijlage276P();

        void ShowBijlage275C();
        void ShowBijlage275F();
        void ShowBijlage275P();
        void ShowBijlage275R();
        void ShowBijlage275U();
        void ShowBijlage275W();

        void ShowBijlage276T();
        void ShowBijlage276W1();
        void ShowBijlage276W2();
        void ShowBijlage276W3();
        void ShowBijlage276W4();

        void ShowBijlage328K();
        void ShowBijlage328L();

        void ShowOvernameIngevuldeBijlagen();
    }
}
