namespace Velrorel.Biztax.Services.Schermen {
    /// <summary>
    /// Opens Biztax screens. IVelrorelCommandsBiztax declares the same three Show methods.
    /// </summary>
    public interface IBiztaxSchermenService {

        void ShowBiztaxAanmaken();

        void ShowInlichtingenOmtrentBiztaxDocument();

        void ShowBiztaxInGroepAanmaken();
    }
}
