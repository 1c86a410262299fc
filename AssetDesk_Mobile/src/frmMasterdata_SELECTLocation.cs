/*
 * Lets the user pick one location from one of two sources chosen by m_bIsInventoryDB:
 * LocationMobile rows shown by ShortName, or Location rows shown by LocationName. Both
 * constructors run OnSearch at once, which refills lvSearch and stores each found row in its
 * item's Tag. Enter in the list calls OnApply, which copies the focused item's row into the field
 * for the current mode and hands on to base.OnApply. Enter in the search box searches again and
 * closes the form with DialogResult.OK as soon as one row can be picked, so the caller reads
 * m_drLocationMobile or m_drLocation afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DRARIRA.VelsaNia.Common;
using DRARIRA.VelsaNia.Business;
using DRARIRA.VelsaNia.Business.Dataset;
using DRARIRALogFile            = DRARIRA.VelsaNia.Common.LOGFILE;
using DRARIRA.VelsaNia.Controls.Common.Forms;

namespace AssetDesk_Mobile
{
    public partial class frmMASTERDATA_SELECTLocation : ADFormSelect
    {
        #region Vars
        /// <summary>
        /// Picked row when m_bIsInventoryDB is false; OnSearch and the Enter search set it to null
        /// before searching.
        /// </summary>
        public LocationMobileDataset.LocationMobileRow m_drLocationMobile;
        /// <summary>
        /// Picked row when m_bIsInventoryDB is true; OnApply and the Enter search fill it from
        /// Location rows.
        /// </summary>
        public LocationDataset.LocationRow m_drLocation;


        #endregion

        #region constructor
        /// <summary>
        /// Starts with an empty search box, so OnSearch leaves the filter unset and lists what the
        /// adapter returns without a name condition.
        /// </summary>
        public frmMASTERDATA_SELECTLocation(bool bIsInventoryDB)
        {
            InitializeComponent();
            // Set before OnSearch, which branches on m_bIsInventoryDB to choose the adapter and
            // row type.
            m_bIsInventoryDB = bIsInventoryDB;
            lblSearchCaption = VelsaNia.CaptionLocation;

            ControlFunct.SetKeyBoardEvents(pnlSearch);
            ControlFunct.SetKeyBoardEvents(pnlFill);

            OnSearch();

            this.txtSearchText.Focus();
        }

        /// <summary>
        /// The text goes into the box before OnSearch, since OnSearch reads txtSearchText.Text to
        /// build its filter; the first list is therefore narrowed by strLocationName.
        /// </summary>
        public frmMASTERDATA_SELECTLocation(bool bIsInventoryDB, string strLocationName)
        {
            InitializeComponent();
            m_bIsInventoryDB = bIsInventoryDB;
            lblSearchCaption = VelsaNia.CaptionLocation;

            ControlFunct.SetKeyBoardEvents(pnlSearch);
            ControlFunct.SetKeyBoardEvents(pnlFill);

            this.txtSearchText.Text = strLocationName;
            this.txtSearchText.Focus();

            OnSearch();
        }
        #endregion

        #region Button Methods
        /// <summary>
        /// Does nothing when no item is focused or its Tag is null. The cast matches the row type
        /// that OnSearch or the Enter search put into Tag for the same mode, so the mode must not
        /// change between listing and applying. Any exception ends the method silently, and
        /// base.OnApply is then not reached.
        /// </summary>
        protected override void OnApply()
        {
            try
            {
                if ( ( lvSearch.FocusedItem != null ) && ( lvSearch.FocusedItem.Tag != null ) )
                {
                  ControlFunct.SetMouseEventHour( this, true );

                  if ( m_bIsInventoryDB == false )
                  {
                    m_drLocationMobile = (LocationMobileDataset.LocationMobileRow)lvSearch.FocusedItem.Tag;
                  }
                  else
                  {
                    m_drLocation = (LocationDataset.LocationRow)lvSearch.FocusedItem.Tag;
                  }
                  base.OnApply();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region DataAdapter-Methods
        /// <summary>
        /// Rebuilds lvSearch from scratch on every call; errors are written to the log file, and
        /// the finally block resets the cursor whether the search worked or not.
        /// </summary>
        protected override void OnSearch()
        {
            try
            {
                #region InitControl
                ControlFunct.SetMouseEventHour(this, true);
                lvSearch.Items.Clear();
                m_drLocationMobile  = null;
                #endregion
                if (m_bIsInventoryDB == false)
                {
                    #region Shortname
                        DRARIRA.VelsaNia.Business.LocationMobileDataAdapter locationMobileSelectDataAdapter    = new DRARIRA.VelsaNia.Business.LocationMobileDataAdapter();
                        DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset locationMobileDataset           = new DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset();
                        LocationMobileFilter locationMobileFilter                                    = new LocationMobileFilter();

                        // Empty text adds no ShortName condition; otherwise the adapter is asked
                        // for a non-exact match on the text.
                        if (this.txtSearchText.Text != "")
                        {
                            locationMobileFilter.ShortName = this.txtSearchText.Text;
                            locationMobileFilter.UseExactSearch = false;
                        }

                        locationMobileSelectDataAdapter.Search(locationMobileDataset, locationMobileFilter);

                        foreach (DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset.LocationMobileRow row in locationMobileDataset.LocationMobile)
                        {
                            ListViewItem lv     = new ListViewItem();
                            // The row itself goes into Tag, which OnApply later casts back to
                            // LocationMobileRow.
                            lv.Tag              = row;
                            lv.Text             = row.ShortName;
                            lvSearch.Items.Add(lv);
                        }
                    #endregion
                }
                else
                {
                    DRARIRA.VelsaNia.Business.LocationDataAdapter locationStorageSelectDataAdapter      = new DRARIRA.VelsaNia.Business.LocationDataAdapter();
                    DRARIRA.VelsaNia.Business.Dataset.LocationDataset locationStorageDataset            = new DRARIRA.VelsaNia.Business.Dataset.LocationDataset();
                    DRARIRA.VelsaNia.Business.LocationFilter locationStoragefilter                      = new DRARIRA.VelsaNia.Business.LocationFilter();


                    // Here no UseExactSearch is set; only LocationName is filled when text is
                    // given.
                    if (this.txtSearchText.Text != "")
                    {
                        locationStoragefilter.LocationName = this.txtSearchText.Text;
                    }

                    locationStorageSelectDataAdapter.Search(locationStorageDataset, locationStoragefilter);

                    foreach (DRARIRA.VelsaNia.Business.Dataset.LocationDataset.LocationRow row in locationStorageDataset.Location)
                    {
                        ListViewItem lv     = new ListViewItem();
                        // Tag holds a LocationRow, the type OnApply expects in inventory mode.
                        lv.Tag              = row;
                        lv.Text             = row.LocationName;
                        lvSearch.Items.Add(lv);
                    }
                }

            }
            catch (Exception ex)
            {
                DRARIRALogFile._LogToFile("frmMASTERDATA_SELECTLocation", "OnSearch", "ERROR: " + ex.ToString());
            }
            finally
            {
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        #endregion

        #region Control related Methods
        /// <summary>
        /// Enter on the list applies the focused item through OnApply; other keys are ignored.
        /// </summary>
        private void lvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnApply();
            }
        }

        /// <summary>
        /// Acts only on Enter. It runs the same search as OnSearch for the current mode, then tries
        /// to pick a row directly and close; only when no single row can be picked are the results
        /// listed for a choice with Enter in the list. For example, text A1 that finds A1 and A10
        /// picks A1 by the exact match, while text A that finds A10 and A11 lists both.
        /// </summary>
        private void txtSearchText_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    #region InitControl
                    ControlFunct.SetMouseEventHour(this, true);
                    lvSearch.Items.Clear();
                    m_drLocationMobile  = null;
                    #endregion
                    #region Barcode
                    if (m_bIsInventoryDB == false)
                    {
                        DRARIRA.VelsaNia.Business.LocationMobileDataAdapter locationMobileSelectDataAdapter    = new DRARIRA.VelsaNia.Business.LocationMobileDataAdapter();
                        DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset locationMobileDataset           = new DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset();
                        LocationMobileFilter locationMobileFilter                                    = new LocationMobileFilter();

                        if (this.txtSearchText.Text != "")
                        {
                            locationMobileFilter.ShortName  = this.txtSearchText.Text;
                            locationMobileFilter.UseExactSearch = false;
                        }

                        locationMobileSelectDataAdapter.Search(locationMobileDataset, locationMobileFilter);
                        // A single result is taken even if its ShortName differs from the text,
                        // e.g. text A finding only A1.
                        if (locationMobileDataset.LocationMobile.Count == 1)
                        {
                            m_drLocationMobile = locationMobileDataset.LocationMobile[0];
                        }
                        else
                        {
                            // The text is compared as a quoted literal in a DataTable.Select
                            // expression; doubling single quotes turns A'1 into 'A''1' so the
                            // quote stays part of the value.
                            System.Data.DataRow[] newRow = locationMobileDataset.LocationMobile.Select("ShortName" + " = '" + txtSearchText.Text.Replace("'", "''") + "'");
                            // Exactly one exact match is picked; none or several fall through to
                            // the list.
                            if (newRow.Length == 1) // take first Inventory object
                            {
                                m_drLocationMobile = (LocationMobileDataset.LocationMobileRow)newRow[0];
                            }
                            else
                            {
                                // Every found row is listed, not only exact matches.
                                foreach (DRARIRA.VelsaNia.Business.Dataset.LocationMobileDataset.LocationMobileRow row in locationMobileDataset.LocationMobile)
                                {
                                    ListViewItem lv = new ListViewItem();
                                    lv.Tag          = row;
                                    lv.Text         = row.ShortName;
                                    lvSearch.Items.Add(lv);
                                }
                            }
                        }
                    }
                    else
                    {

                        DRARIRA.VelsaNia.Business.LocationDataAdapter locationStorageSelectDataAdapter          = new DRARIRA.VelsaNia.Business.LocationDataAdapter();
                        DRARIRA.VelsaNia.Business.Dataset.LocationDataset locationStorageDataset                = new DRARIRA.VelsaNia.Business.Dataset.LocationDataset();
                        LocationFilter locationStoragefilter                                         = new LocationFilter();


                        if (this.txtSearchText.Text != "")
                        {
                            locationStoragefilter.LocationName = this.txtSearchText.Text;
                        }

                        locationStorageSelectDataAdapter.Search(locationStorageDataset, locationStoragefilter);
                        // In inventory mode, one result is picked directly. With several results,
                        // a row is picked only if it is the only one whose LocationName equals the
                        // text. Otherwise all rows are listed by LocationName.
                        if (locationStorageDataset.Location.Count == 1)
                        {
                            m_drLocation = locationStorageDataset.Location[0];
                        }
                        else
                        {
                            // Same quoting as in the mobile branch, here against LocationName.
                            System.Data.DataRow[] newRow = locationStorageDataset.Location.Select("LocationName" + " = '" + txtSearchText.Text.Replace("'", "''") + "'");
                            if (newRow.Length == 1) // take first Inventory object
                            {
                                m_drLocation = (LocationDataset.LocationRow)newRow[0];
                            }
                            else
                            {
                                foreach (DRARIRA.VelsaNia.Business.Dataset.LocationDataset.LocationRow row in locationStorageDataset.Location)
                                {
                                    ListViewItem lv = new ListViewItem();
                                    lv.Tag          = row;
                                    lv.Text         = row.LocationName;
                                    lvSearch.Items.Add(lv);
                                }
                            }
                        }
                    }

                    // A picked row in either field closes the form with OK; when rows were only
                    // listed, the form stays open for a choice from the list.
                    if (m_drLocation != null || m_drLocationMobile != null)
                    {
                        this.DialogResult = DialogResult.OK;
                        GC.Collect();
                        this.Close();
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                DRARIRALogFile._LogToFile("frmMASTERDATA_SELECTLocation", "txtSearchText_KeyUp", "ERROR: " + ex.ToString());
            }
            finally
            {
                // Runs for every key, not only Enter, and also after Close, setting the cursor
                // back.
                ControlFunct.SetMouseEventHour(this, false);
            }
        }
        #endregion
    }   // clax 
}
