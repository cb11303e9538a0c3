/*
 * Declares three enums: duplicate-check severity, node level from database down to channel, and
 * item editing kind.
 */
namespace Calvelin.Scaner.SS {
    public enum DuplicateAlert {
        NoProblem,
        Warning,
        Error
        
    }

    public enum SDBN_LEVEL {
        Database,
        Root,
        System,
        Department,
        Channel
    }

    public enum ItemType {
        Fixed,
        Input,
        List,
        Checked,
        Button
    }
}
