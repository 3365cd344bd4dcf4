/*
 * A printable part that reports IsIngevuld and adds itself to a given PrintDocument.
 */
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing {
    public interface IPrintout {
        bool IsIngevuld { get; }
        void AddTo(PrintDocument doc);
    }
}
