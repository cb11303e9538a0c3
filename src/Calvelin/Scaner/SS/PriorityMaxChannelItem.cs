/*
 * Sets up a list setting for max priority-scan channels, defaulting to index 99, with choices from
 * PriorityMaxChannelList.
 */
namespace Calvelin.Scaner.SS {
	public class PriorityMaxChannelItem : ListItem {

		public PriorityMaxChannelItem(ParamDb_Node owner)
			: base(owner) {
			TitleName = "Max Channels/Priority Scan";
			DefaultIndex = 99;

			table = PriorityMaxChannelList.GetParameterTable();
		}
	}
}
