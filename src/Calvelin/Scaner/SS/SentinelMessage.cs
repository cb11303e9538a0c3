/*
 * Turns message ids or raw strings into modal message boxes titled with the application name. The
 * id-based overloads look up text in MessageDictionary and may append extra text after a blank
 * line. They all end in Show(string, SntlMsgLevel), which picks the buttons and icon from the
 * level; an overload without a level uses Error. Two further helpers build and show confirmations
 * for saving and for clearing.
 */
namespace Calvelin.Scaner.SS {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public static class SentinelMessage {
        internal static string GetMessage(SntlMsgId code) {
            // Indexing throws KeyNotFoundException for an id with no entry, such as
            // SntlMsgId.None; every overload below looks up text the same way.
            return SentinelMessage.MessageDictionary[code];
        }

        /// <summary>
        /// Unlike the other overloads, this one discards the dialog result, which at Error level
        /// can only be OK.
        /// </summary>
        internal static void Show(SntlMsgId MsgID) {
            string M = SentinelMessage.MessageDictionary[MsgID];

            SentinelMessage.Show(M, SntlMsgLevel.Error);
        }

        internal static DialogResult Show(SntlMsgId MsgID, string AdditionalInformation) {
            // For example, FailurePaste with "x" shows "Paste operation failed.", then a blank
            // line, then "x".
            string M = SentinelMessage.MessageDictionary[MsgID] + "\n\n" + AdditionalInformation;

            return SentinelMessage.Show(M, SntlMsgLevel.Error);
        }

        internal static DialogResult Show(SntlMsgId MsgID, SntlMsgLevel Level, string AdditionalInformation) {
            string M = SentinelMessage.MessageDictionary[MsgID] + "\n\n" + AdditionalInformation;

            return SentinelMessage.Show(M, Level);
        }

        internal static DialogResult Show(SntlMsgId MsgID, SntlMsgLevel Level) {
            string M = SentinelMessage.MessageDictionary[MsgID];

            return SentinelMessage.Show(M, Level);
        }

        /// <summary>
        /// Raw text is shown at Error level, as the id overloads without a level are.
        /// </summary>
        internal static DialogResult Show(string Message) {
            return SentinelMessage.Show(Message, SntlMsgLevel.Error);
        }

        internal static DialogResult Show(string Message, SntlMsgLevel Level) {
            MessageBoxButtons NewButtons;
            MessageBoxIcon NewIcon;

            // Confirm is the only level that offers a Cancel button, so only its result can be
            // something other than OK.
            switch (Level)
            {
                case SntlMsgLevel.Information:
                    NewButtons = MessageBoxButtons.OK;
                    NewIcon = MessageBoxIcon.Asterisk;
                    break;

                case SntlMsgLevel.Confirm:
                    NewButtons = MessageBoxButtons.OKCancel;
                    NewIcon = MessageBoxIcon.Exclamation;
                    break;

                case SntlMsgLevel.Warning:
                    NewButtons = MessageBoxButtons.OK;
                    NewIcon = MessageBoxIcon.Exclamation;
                    break;

                case SntlMsgLevel.Error:
                // Any value outside the enum also lands here and is shown as an error.
                default:
                    NewButtons = MessageBoxButtons.OK;
                    NewIcon = MessageBoxIcon.Hand;
                    break;
            }

            // The caption is always Settings.ApplicationName, whatever the message.
            return MessageBox.Show(Message, Settings.ApplicationName, NewButtons, NewIcon);
        }

        internal static DialogResult ShowSaveConfirmDialog(string Filename) {
            // With nothing modified, this returns No without showing a dialog, the same answer a
            // user gives by declining to save.
            if (Database.IsModified()) {
                string Message = "Save changes to \"" + Filename + "\"?";

                // A null or empty name gives the generic prompt; otherwise the name is shown in
                // quotes.
                if (String.IsNullOrEmpty(Filename)) {
                    Message = "Save changes to File?";
                }
                else {
                    Message = "Save changes to \"" + Filename + "\"?";
                }

                // Yes, No or Cancel is returned to the caller unchanged.
                return MessageBox.Show(Message, Settings.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
            }

            return DialogResult.No;
        }

        internal static DialogResult ShowClearConfirmDialog(ParamDb_Node delete, int count) {
            // A node without a title returns No and shows nothing.
            if (String.IsNullOrEmpty(delete.Title)) {
                return DialogResult.No;
            }

            // For example, a count of 3 and a Title of "Channel" give "Selected 3 Channel(s) will
            // be cleared. OK?".
            string Message = "Selected " + count.ToString() + " " + delete.Title.ToString() + "(s) will be cleared. OK?";

            return MessageBox.Show(Message, Settings.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Public and mutable, so entries can be changed at run time; every id passed to the
        /// lookups above needs an entry here, and the order of the entries does not matter.
        /// </summary>
        public static Dictionary<SntlMsgId, string> MessageDictionary = new Dictionary<SntlMsgId, string>() {
            { SntlMsgId.ConfirmRestoreSetting,      "All information in your scanner will be erased if you proceed." },
            { SntlMsgId.FailureExecSS,              "Start up operation failed." },

            // Global Avoids
            { SntlMsgId.ConfirmAllGll,              "All Lockout Frequencies will be removed. OK?" },
            { SntlMsgId.CompleteWritingToTarget,    "Finished writing to Scanner." },
            { SntlMsgId.CompleteReadingFormTarget,  "Finished reading from Scanner." },
            { SntlMsgId.FailureWriteToTarget,       "Writing to scanner failed." },
            { SntlMsgId.FailureReadingFormTarget,   "Reading from scanner failed." },

            // Common
            { SntlMsgId.ErrorPasteFormat,           "The clipboard contents cannot be pasted here.\nMake sure the destination area is as large as \nthe information you want to paste, or select \nonly a single cell where you want to paste." },
            { SntlMsgId.ErrorNonSelectedCell,       "Please select cell." },
            { SntlMsgId.ErrorNonSelectedFrequency,  "Please select frequency." },
            { SntlMsgId.InvalidFrequency,           "Frequency out of range." },
            { SntlMsgId.FailureCopy, "Copy operation failed." },
            { SntlMsgId.FailurePaste, "Paste operation failed." },
            { SntlMsgId.FailureOperation, "Operation failed." },
            { SntlMsgId.OverLimit,  "Over Limit." },

            // hpdb
            { SntlMsgId.InvalidAscii,               "Illegal character." },
            { SntlMsgId.OverLength,                 "Over Length."},
            { SntlMsgId.ReservedName,               "Reserved word is not allowed." },
            { SntlMsgId.Duplicated_GlobalAvoids,    "Frequency already locked out." },
            { SntlMsgId.Duplicated_IfxFrequency,    "Frequency already exists." },
            { SntlMsgId.FailureLoadFile,            "Loading SS data file failed." },
            { SntlMsgId.FailureSaveFile,            "Saving SS data file failed." },
            { SntlMsgId.OverLimit_Gll_Frequency,    "Over lockout frequencies limit. (Max 100 frequencies)." },
            { SntlMsgId.ExistsFrequency,            "Frequency already exists." },

            // Remote
            { SntlMsgId.DetectedComPort,            "COM port is detected." },
            { SntlMsgId.DidntDetectComPort,         "COM port couldn't be detected." },
            { SntlMsgId.RemoteNotSelectedCom,       "COM port is not selected" },
            { SntlMsgId.RemoteInvalidModel,         "This scanner model is not supported." },
            { SntlMsgId.RemoteNoResponse,           "No response from scanner." },
            { SntlMsgId.RemoteErrorResponse,        "Received \"ERR\" response from scanner." },
            { SntlMsgId.RemoteNgResponse,           "Received \"NG\" response from scanner." },
            { SntlMsgId.RemoteInvalidResponse,      "Received invalid response from scanner." },
            { SntlMsgId.ConfirmRemoveAllFrequencies,"All Frequencies will be removed. OK?" },
            { SntlMsgId.OverLimit_Frequencies, "Over frequencies limit. " }
        };
    }
}
