using System.Drawing;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Settings the whole program shares while it runs: the model being edited and the font of
    /// the windows. The model index is the one Properties.Settings keeps (0 = BCD160DN, 1 =
    /// BCD260DN).
    /// </summary>
    public static class Settings
    {
        public static TargetFamily TargetModel { get; set; }

        public static Font Font { get; set; }

        public static string ApplicationName
        {
            get { return DEFINE.ApplicationName; }
        }

        public static void SetTargetModel(int index)
        {
            TargetModel = (TargetFamily)index;
        }

        public static int ConvTargetModelToIndex(TargetFamily model)
        {
            return (int)model;
        }
    }
}
