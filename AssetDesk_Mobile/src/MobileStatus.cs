/*
 * Updates the status of the one room record selected by m_iRoomMobileID, according to
 * m_oTypeOfFormDetailsClose, which must be set before SetMobileStatus is called. Ready and
 * Progress map straight to the Ready and Running room statuses. Any other value first clears the
 * counted flag on the room's devices and then sets Open. Errors are logged, not rethrown.
 */
using System;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRA.VelsaNia.Common;


namespace AssetDesk_Mobile
{
  /// <summary>
  /// Sets a room's count status from how the detail form was closed: Ready, Running, or Open
  /// after a reset.
  /// </summary>
  public class MobileStatus
  {
    /// <summary>
    /// With the default values, SetMobileStatus searches room 0 and runs the reset path.
    /// </summary>
    public int m_iRoomMobileID = 0;
    public TypeOfFormDetailsClose m_oTypeOfFormDetailsClose = TypeOfFormDetailsClose.Break;

    DeviceMobileDataAdapter m_daDeviceMobile = new DeviceMobileDataAdapter();
    DeviceMobileDataset m_dsDeviceMobile = new DeviceMobileDataset();

    public void SetMobileStatus()
    {
      try
      {
        RoomMobileDataAdapter ada = new RoomMobileDataAdapter();
        RoomMobileDataset ds = new RoomMobileDataset();
        RoomMobileFilter f = new RoomMobileFilter();
        RoomMobileDataset.RoomMobileRow drRoomMobile = null;
        f.RoomMobileID = m_iRoomMobileID;
        ada.Search(ds, f);

        // Each case reads the first row from the search. If no room was found, the indexer throws,
        // the catch logs it and nothing is stored.
        switch (m_oTypeOfFormDetailsClose)
        {
          case TypeOfFormDetailsClose.Ready:
            drRoomMobile = ds.RoomMobile[0];
            drRoomMobile.StatusID = (int)TypeOfRoomStatus.Ready;
            break;
          case TypeOfFormDetailsClose.Progress:
            drRoomMobile = ds.RoomMobile[0];
            drRoomMobile.StatusID = (int)TypeOfRoomStatus.Running;
            break;
          // Unknown close types fall through to the Break case, so they reset the room as well.
          default:
          case TypeOfFormDetailsClose.Break:
            DeviceMobileFilter fDeviceMobile = new DeviceMobileFilter();
            fDeviceMobile.RoomMobileID = m_iRoomMobileID;
            m_daDeviceMobile.Search(m_dsDeviceMobile, fDeviceMobile);
            foreach (DeviceMobileDataset.DeviceMobileRow row in m_dsDeviceMobile.DeviceMobile)
            {
              // Reset clears the counted flag on every device in the room before the room status
              // goes back to Open.
              row.IsCounted = false;
              m_daDeviceMobile.Store(m_dsDeviceMobile);
            }

            drRoomMobile = ds.RoomMobile[0];
            drRoomMobile.StatusID = (int)TypeOfRoomStatus.Open;
            break;
        }

        ada.Store(ds);
      }
      catch (Exception ex)
      {
        LOGFILE._LogToFile("MobileStatus", "SetMobileStatus", "ERROR: " + ex.ToString());
      }
    }
  }
}
