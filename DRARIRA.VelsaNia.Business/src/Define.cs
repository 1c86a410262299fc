/*
 * Declares shared enums for a select-versus-count choice and field data types, plus two
 * parameterless delegate types for resize and refresh notifications.
 */
namespace DRARIRA.VelsaNia.Business
{
    public enum SelectType : int
    {
        Select = 0,
        Count = 1
    }
    public enum FieldType : int
    {
        TYPESTRING = 1,
        TYPEINT32 = 2,
        TYPEINT64 = 3,
        TYPEBOOLEAN = 4,
        TYPELOGICAL = 5,
        TYPEDATE = 6
    }
    public delegate void LABEL_EventResizeColumnEventHandler();
    public delegate void LABEL_EventRefreshDBEventHandler();
}
