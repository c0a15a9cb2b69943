/*
 * Pairs an extension string with a selected flag and gathers such pairs in a plain List, which the
 * advanced options class saves and reloads as Extension elements.
 */
using System;
using System.Collections.Generic;

namespace LantaZa.RenvaLin
{
    public class CBBExtention
    {
        #region Member fields
        bool m_selected = false;
        string m_exntention;
        #endregion

        #region Properties
        public bool selected
        {
            get { return m_selected; }
            set { m_selected = value; }
        }
        public string exntention
        {
            get { return m_exntention; }
            set { m_exntention = value; }
        }
        #endregion

        #region Constructor
        public CBBExtention() { }

        /// <summary>
        /// Stores both arguments as given; null or empty text is kept unchanged.
        /// </summary>
        public CBBExtention(string ext, bool selected)
        {
            try
            {
                this.exntention = ext;
                this.selected = selected;
            }
            catch (Exception e)
            {
            }
        }
        #endregion
    }

    public class CBBExtentionList:List<CBBExtention>
    {
        public CBBExtentionList() { }
    }
}
