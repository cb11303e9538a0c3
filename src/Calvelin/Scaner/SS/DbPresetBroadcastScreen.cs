/*
 * A root node with five on/off switches for the preset broadcast bands, written to file under
 * PresetBroadcastScreen and exchanged with the scanner through PBS.
 */
namespace Calvelin.Scaner.SS
{
	public class DbPresetBroadcastScreen : ParamDb_Node
	{
		public OnOffItem [] BroadcastBands;

		public DbPresetBroadcastScreen(ParamDb_Node parent)
			: base(parent)
		{
            Sdbn_Level = SDBN_LEVEL.Root;

            BroadcastBands = new OnOffItem[] {
				new OnOffItem(this,"Pager",true),
				new OnOffItem(this,"FM",false),
				new OnOffItem(this,"UHF TV",false),
				new OnOffItem(this,"VHF TV",false),
				new OnOffItem(this,"NOAA WX",false),
			};

			CommandTag = "PresetBroadcastScreen";
			// The file and serial layouts list the same five items in the same order, so
			// reordering BroadcastBands changes both.
			FileItems = new ItemClass[] { BroadcastBands[0], BroadcastBands[1], BroadcastBands[2], BroadcastBands[3], BroadcastBands[4] };

			SioCommand = "PBS";
			SioItems = new ItemClass[] { BroadcastBands[0], BroadcastBands[1], BroadcastBands[2], BroadcastBands[3], BroadcastBands[4] };
		}
	}
}
