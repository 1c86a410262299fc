using System.Collections;

namespace DRARIRA.VelsaNia.Business
{
    /// <summary>
    /// Base of every search filter. Each property setter of a derived filter stores one
    /// field name and value pair; the adapters turn the pairs into a WHERE clause.
    /// </summary>
    public class GenericFieldnameValueSuchfilter
    {
        /// <summary>
        /// The stored pairs, each an object[] { field name, value }, in the order they were set.
        /// </summary>
        public ArrayList m_oTable = new ArrayList();

        private bool m_bUseExactSearch = true;

        public GenericFieldnameValueSuchfilter()
        {
        }

        #region Properties
        /// <summary>
        /// true compares text fields with "=", false with LIKE '%value%'. ID fields are always
        /// compared exactly.
        /// </summary>
        public bool UseExactSearch
        {
            get { return m_bUseExactSearch; }
            set { m_bUseExactSearch = value; }
        }

        public ArrayList FilterList
        {
            get { return m_oTable; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Removes every stored pair, so the filter can be filled again.
        /// </summary>
        public void Reset()
        {
            m_oTable.Clear();
        }

        protected void AddSearchparameter(string strFieldName, object oValue)
        {
            m_oTable.Add(new object[] { strFieldName, oValue });
        }
        #endregion
    }
}
