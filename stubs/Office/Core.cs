// Stand-in for the shared Office types (Microsoft.Office.Core) that the PowerPoint handlers use.
// Office can't be had here; these are the enumerations the add-in reads, with Office's values.
namespace Microsoft.Office.Core
{
    public enum MsoShapeType
    {
        msoAutoShape = 1,
        msoPicture = 13,
        msoPlaceholder = 14,
        msoTextBox = 17,
        msoTable = 19,
        msoSmartArt = 24
    }

    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0
    }
}
