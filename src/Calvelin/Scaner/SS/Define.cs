/*
 * Holds compile-time constants for the scanner settings application: version parts, display and
 * model names, a file signature string, size limits, and the lower and upper index bounds and
 * counts for banks, channels, service lists, ranges and screens. Each lower bound is 1, and each
 * upper bound is inclusive.
 */
namespace Calvelin.Scaner.SS {
	public class DEFINE	{

		/// <summary>
		/// Has nothing to set up. Every member is a const, so callers read the values through the
		/// type name and never need an instance.
		/// </summary>
		public DEFINE() {
		}

		///Version ファイル
		public const int MajorVersion = 1;
		public const int MiddleVersion = 0;
		public const int MinorVersion = 0;
		///Version ファイル

		///アプリ名
		public const string ApplicationName = "BCD160DN,BCD260DN_SS";
		public const string CopyrightMessage = "Copyright(c) 2024 Calvelin Corporation. All rights reserved.";
		public const string HandyAppName	= "BCD160DN SS";
		public const string MobileAppName	= "BCD260DN SS";
		public const string HandyModelName  = "BCD160DN";
		public const string MobileModelName = "BCD260DN";
		public const string FileSignature = "Calvelin Scanner";
		public const int MaxGlobalLockout = 200;
		public const int MaxIfxFrequencies = 100;
		///アプリ名

		public const int MinScanBankIndex = 1;
		public const int MaxScanBankIndex = 10;
		public const int MinChannelIndex = 1;
		/// <summary>
		/// The channel upper bound equals NumberOfScanChannels, which is NumberOfScanBanks times
		/// NumberOfChannelsPerBank: 10 × 100 = 1000.
		/// </summary>
		public const int MaxChannelIndex = 1000;
		public const int MinCustomBankIndex = 1;
		public const int MaxCustomBankIndex = 10;

        //Service Type
        public const int MinServiceListIndex = 1;
		/// <summary>
		/// This matches NumberOfServiceLists, and MaxServiceRangeIndex matches
		/// NumberOfServiceRanges, so each bound and its count must change together.
		/// </summary>
		public const int MaxServiceListIndex = 14;
		public const int MinServiceBankIndex = 1;
		public const int MaxServiceBankIndex = 10;
        public const int MinServiceRangeIndex = 1;
        public const int MaxServiceRangeIndex = 27;

        public const int MinWxSameGroupIndex = 1;
		public const int MaxWxSameGroupIndex = 5;
		public const int NumberOfServiceKinds = 25;
		public const int NumberOfWxSames = 5;

		public const int MinCustomBscIndex = 1;
		public const int MaxCustomBscIndex = 10;

        //Service Type
        public const int NumberOfServiceRanges = 27;
		public const int NumberOfCustomRanges = 10;
		public const int NumberOfServiceLists = 14;

		public const int NumberOfScanBanks = 10;
		public const int NumberOfScanChannels = 1000;
		public const int NumberOfChannelsPerBank = 100;
		public const int NumberOfToneoutChannels = 10;
		public const int NumberOfCustomBroadcastScreens = 10;
	}
}
