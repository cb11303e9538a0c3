/*
 * Wraps one serial port for a line-based command protocol. Each request is written as one
 * CR-terminated line, and each reply is read as one line split on commas. Open applies fixed port
 * settings. Every Command overload ends in the four-argument one, which sends, reads, checks for
 * OK in the second field when asked, makes at most two attempts and throws ApplicationException on
 * failure. ReadTimeout on the shared port affects every later call. For that reason, the Timeout
 * overload, GetModelName and dummy change the timeouts only inside try and restore them in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Calvelin.Scaner.SS
{
    public class Remote
    {
        /// <summary>
        /// The one port every call uses; a timeout set on it stays in force for all later commands
        /// until it is changed.
        /// </summary>
        SerialPort ComPort;
        
        internal Remote()
        {
            ComPort = new SerialPort();
        }


        internal void Open(String PortName)
        {
            // A null or empty name is rejected with the not-selected message before any port
            // setting changes.
            if (String.IsNullOrEmpty(PortName))
            {
                throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.RemoteNotSelectedCom));
            }
            ComPort.PortName = PortName;
            ComPort.BaudRate = 115200;                      // 転送レート
            // WriteLine and ReadLine both use this terminator, so a request ends with CR and a
            // reply is complete at the first CR.
            ComPort.NewLine = "\r";                         // 行終端記号
            ComPort.ReadTimeout = 5000;                     // 読込時のタイムアウト（ミリ秒）
            ComPort.WriteTimeout = 5000;                    // 書出時のタイムアウト（ミリ秒）
            ComPort.ReadBufferSize = 32768;                 // 読込バッファのサイズ（バイト）   
            ComPort.WriteBufferSize = 8192;                 // 書出バッファのサイズ（バイト）
            ComPort.Parity = Parity.None;                   // パリティ
            ComPort.Handshake = Handshake.None;             // フロー制御
            ComPort.RtsEnable = false;                      // RTSを使わない
            ComPort.DtrEnable = false;                      // DTRを使わない
            ComPort.DataBits = 8;                           // 8 ビット
            ComPort.StopBits = StopBits.One;                // ストップ ビット長
            ComPort.Close();                                // いったん閉じてい
            ComPort.Open();                                 // 開く
        }

        internal void Close()
        {
            // Any error while closing is swallowed, so Close can be called whether the port is
            // open or not.
            try
            {
                ComPort.Close();
            }
            catch (Exception)
            {
            }
        }

        internal static string[] GetPortNames()
        {
            List<String> NameList = new List<String>();

            NameList.AddRange(SerialPort.GetPortNames());
            // COM1 is never offered; Remove does nothing when it is not in the list.
            NameList.Remove("COM1");                //[2013.07.25 #446の対策]
            return NameList.ToArray();
        }

        internal void Command(string Request, bool bCheckResponse, bool bRetry, int Timeout)
        {
            // The caller's timeout replaces ReadTimeout only for this exchange, and finally
            // restores the old value even when the command throws.
            int TimeoutTemp = ComPort.ReadTimeout;

            ComPort.ReadTimeout = Timeout;
            try
            {
                List<String> Response = new List<String>();
                Command(Request, Response, bCheckResponse, bRetry);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ComPort.ReadTimeout = TimeoutTemp;
            }
        }
        
        internal void Command(string Request, bool bCheckResponse)
        {
            List<String> Response = new List<String>();
            Command(Request, Response, bCheckResponse);
        }

        internal void Command(string Request, List<string> Response, bool bCheckResponse)
        {
            // Retrying is on by default for this overload.
            Command(Request, Response, bCheckResponse, true);
        }

        internal void Command(string Request, List<string> Response, bool bCheckResponse, bool bRetry)
        {
            // At most two attempts. With bRetry true, an exception on the first attempt is
            // remembered and a second attempt follows; if that also throws, the first error's
            // message is raised. With bRetry false, the first exception is raised at once.
            int MaxRetryCount = 2;
            bool bOk = false;
            String ErrorMessageStr = null;

            for (int RetryCount = 0; RetryCount < MaxRetryCount; RetryCount++)
            {
                try
                {
                    TransferPacket(Request);
                    bOk = ReceivePacket(Response, bCheckResponse);
                }
                catch (Exception Ex)
                {
                    if (String.IsNullOrEmpty(ErrorMessageStr))
                    {
                        ErrorMessageStr = Ex.Message;
                    }
                    if (!bRetry || RetryCount >= (MaxRetryCount - 1))
                    {
                        throw new ApplicationException(ErrorMessageStr);
                    }
                }
                // Without response checking, any reply ends the exchange after one attempt. With
                // checking, a reply whose second field is not OK leads to the second attempt.
                if (bOk || !bCheckResponse)
                {
                    return; // 正常応答している。
                }
            }
            // Reached only when every attempt got a reply and none said OK; ErrorMessage throws in
            // every branch and uses the last reply.
            if (bCheckResponse && !bOk)
            {
                ErrorMessage(Request, Response);
            }
        }

        private void ErrorMessage(String Request, List<String> Responses)
        {
            // The text lists the request and every reply field; only the ERR and unknown-reply
            // cases attach it to the exception.
            String Message = "Transfer = " + Request + "\nReceive =";
            foreach (String Line in Responses)
            {
                Message += " " + Line;
            }
            // A reply with fewer than two fields cannot carry a status, so it is reported as
            // invalid without details.
            if (Responses.Count < 2)
            {
                throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.RemoteInvalidResponse));
            }
            switch (Responses[1])
            {
                case "ERR":
                    throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.RemoteErrorResponse) + "\n" + Message);
                case "NG":
                    throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.RemoteNgResponse));
                default:
                    throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.RemoteInvalidResponse) + "\n" + Message);
            }
        }

        internal void dummy()
        {
            // Sends an empty line, which is just the CR terminator, and reads one reply with 500
            // ms timeouts. Any reply, timeout or error is ignored.
            int ReadTimeoutTemp = ComPort.ReadTimeout;
            int WriteTimeoutTemp = ComPort.WriteTimeout;
            try
            {
                ComPort.ReadTimeout = 500;
                ComPort.WriteTimeout = 500;
                List<String> Response = new List<String>();
                Command(String.Empty, Response, false, false);
            }
            catch (Exception)
            {
            }
            finally
            {
                ComPort.ReadTimeout = ReadTimeoutTemp;
                ComPort.WriteTimeout = WriteTimeoutTemp;
            }
        }

        internal String GetModelName()
        {
            int ReadTimeoutTemp = ComPort.ReadTimeout;
            int WriteTimeoutTemp = ComPort.WriteTimeout;

            String ModelName = "";
            try
            {
                ComPort.ReadTimeout = 500;
                ComPort.WriteTimeout = 500;
                List<String> Response = new List<String>();
                // Field 1 of the MDL reply is taken as the model name; a failed exchange or a
                // one-field reply returns the empty string.
                Command("MDL", Response, false, false);
                if (Response.Count >= 2)
                {
                    ModelName = Response[1];
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                ComPort.ReadTimeout = ReadTimeoutTemp;
                ComPort.WriteTimeout = WriteTimeoutTemp;
            }
            return ModelName;
        }

        internal String GetVersion()
        {
            List<String> Response = new List<String>();
            // Unlike GetModelName, this uses the current timeouts and lets errors reach the
            // caller.
            Command("VER", Response, false, false);
            if (Response.Count >= 2)
            {
                return Response[1];
            }
            return "";
        }

        private void TransferPacket(String Packet)
        {
            ComPort.WriteLine(Packet);
        }

        private Boolean ReceivePacket(List<String> Response, bool bCheckResponse)
        {
            bool OkMessage = true;
            // ReadLine blocks for up to ReadTimeout and throws TimeoutException when no full line
            // arrives, which Command counts as a failed attempt.
            String Line = ComPort.ReadLine();
            string[] Fields = Line.Split(',');
            // 正常応答か？
            if (bCheckResponse)
            {
                // The assignment in the condition first records whether there are at least two
                // fields, and only then compares field 1 with OK, so a one-field reply is not OK.
                // Without checking, OkMessage stays true.
                if (OkMessage = (Fields.Length >= 2))
                {
                    OkMessage = (Fields[1] == "OK");
                }
            }
            // Response is replaced only after a line has been read, so after a timeout it still
            // holds the fields from the previous attempt.
            Response.Clear();
            Response.AddRange(Fields);
            return OkMessage;
        }
    }
}
