namespace Calvelin.Scaner.SS
{
public class DmrTdmaSlotItem : ListItem

{

    /// <summary>

    /// Initialize Title, DefaultIndex and Parametertable (for selecting).

    /// The IntializeElement function is not referenced for these initializes, because these value is not read from parameters file.

    /// </summary>

    /// <param name="owner">Container object</param>

    public DmrTdmaSlotItem(ParamDb_Node owner) : base(owner)

    {

		// Set Title. This ListItem is not child of ParamDbNode, So I can't use name attribute on parameter file.

        TitleName = "DMR TDMA Slot";

        // Index 0 is the first row of DmrTdmaSlotList, "Any", so that row must stay first to
        // remain the default.
        DefaultIndex = 0;

		

		// Setup Selection candidate.

        table = DmrTdmaSlotList.GetParameterTable();

    }

}
}
