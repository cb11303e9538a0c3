/*
 * Lists four scanner models; values run 0 to 3 in order.
 */
namespace Calvelin.Scaner.SS {
    public enum TargetModel {
        BCD160DN,
        BCD260DN,
        UBCD160DN,
        UBCD260DN
    }
}
