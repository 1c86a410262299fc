/*
 * Enumerations shared by the program's forms: inventory search field, form start and close modes,
 * licence state, room and stock-control status, and master-data search level. Several start at 0
 * and others at 1, so numeric values cannot be swapped between them.
 */
namespace AssetDesk_Mobile
{

    //
    // Check Inventory
    //
    public enum TypeOfInvSearch
    {
        HostName = 0,
        SerialNo = 1,
        InventoryNo = 2
    }

    //
    // Program starten
    //
    public enum TypeOfFormStart
    {
        Unknown = 0,
        NewDevice = 1,
        UpdateDevice = 2,
        NewInventory = 3
    }

    //
    // Program closing
    //
    public enum TypeOfFormClose
    {
        Ready = 1,
        Break = 2,
        Cancel = 3
    }

    //
    // Type of program
    //
    public enum TypeOfProgram
    {
        Licensed = 1,
        Demo = 2,
        DemoExpired = 3
    }

    //
    // type of room status
    //
    public enum TypeOfRoomStatus
    {
        Open = 0,
        Running = 1,
        Ready = 2
    }

        //
    // Stockcontrol
    //
    public enum TypeOfStockcontrol
    {
        Missing = 0,
        Counted = 1,
        Unexpected = 2,
        Start = 3
    }

    /// <summary>
    /// The room detail form passes Location, Building or Floor from this enum to the master-data
    /// search to choose which lookup level is searched.
    /// </summary>
    public enum TypeOfMasterDataSearch
    {
        SEARCHType_Location = 1,
        SEARCHType_Building = 2,
        SEARCHType_Floor = 3,
        SEARCHType_Room = 4,
        SEARCHType_Department = 5,
        SEARCHType_Employee = 6
    }

    //
    // Form Details closing
    //
    public enum TypeOfFormDetailsClose
    {
        Ready = 0,
        Break = 1,
        Progress = 2
    }
}
