/*
 * Defines the message ids that SentinelMessage maps to text, the levels that choose a message
 * box's buttons and icon, and the two target models.
 */
namespace Calvelin.Scaner.SS {
    public enum SntlMsgId {
        /// <summary>
        /// Only the first value is numbered and the rest follow in order, so inserting a member
        /// shifts the value of every member after it.
        /// </summary>
        ConfirmRestoreSetting = 0,
        FailureExecSS,

        //Global Avoids
        ConfirmAllGll,
        CompleteWritingToTarget,
        CompleteReadingFormTarget,
        OverLimit,
        OverLength,
        FailureWriteToTarget,
        FailureReadingFormTarget,

        //common
        ErrorPasteFormat,
        ErrorNonSelectedCell,
        ErrorNonSelectedFrequency,
        InvalidFrequency,
        FailureCopy,
        FailurePaste,
        FailureOperation,

        //hpdb
        InvalidAscii,
        ReservedName,
        Duplicated_GlobalAvoids,
        Duplicated_IfxFrequency,
        FailureLoadFile,
        FailureSaveFile,
        OverLimit_Gll_Frequency,
        ExistsFrequency,

        //remote
        DetectedComPort,
        DidntDetectComPort,
        RemoteInvalidModel,
        RemoteNotSelectedCom,
        RemoteNoResponse,
        RemoteErrorResponse,
        RemoteNgResponse,
        RemoteInvalidResponse,
        ConfirmRemoveAllFrequencies,
        OverLimit_Frequencies,
        /// <summary>
        /// Has no text in SentinelMessage.MessageDictionary, so looking it up there throws.
        /// </summary>
        None,
    }

    public enum SntlMsgLevel {
        Information,
        Confirm,
        Warning,
        Error
    }

    public enum TargetFamily {
        BCD160DN = 0,
        BCD260DN = 1
    } // TargetFamily enum
}
