/*
 * Gives the WX alert priority setting an on/off choice that starts at index 0.
 */
namespace Calvelin.Scaner.SS
{
    public class WxPriorityItem : ListItem
    {
        public WxPriorityItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "WX Alert Priority";
            DefaultIndex = 0;
            table = OnOffList.GetParameterTable();
        }
    }
}
