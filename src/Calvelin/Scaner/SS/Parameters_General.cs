/*
 * Declares three P25 parameter items. Each constructor passes its owner node to the base class.
 * The two hex items then set a title, a default of zero and an inclusive range, and the Phase 2
 * item relies on its base arguments.
 */
namespace Calvelin.Scaner.SS
{
    public class P25_SysidItem : HexDecimalItem
    {
        /// <summary>
        /// `new` hides the inherited constants, and 0xFFF allows 0 to 4095.
        /// </summary>
        new public const int min = 0x000;
        new public const int max = 0xFFF;

        public P25_SysidItem(ParamDb_Node owner) : base(owner)
        {
            TitleName = "Sysid";
            Default = 0x000;
            MaxValue = max;
            MinValue = min;
        }
    }

    public class P25_WacnItem : HexDecimalItem
    {
        public P25_WacnItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "WACN";
            Default = 0x00000;
            // 0xFFFFF is 1048575, the largest 20-bit value.
            MaxValue = 0xFFFFF;
            MinValue = 0x00000;
        }
    }

    public class P25_Phase2ModeItem : OnOffItem
    {
        public P25_Phase2ModeItem(ParamDb_Node owner) : base(owner,"",false)
        {
        }
    }
}
