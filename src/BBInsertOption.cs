/*
 * Holds one option item as a selection flag with a name and a text, plus a list type that collects
 * such items; both are plain containers with no checks, so any value, null included, is accepted.
 */
using System.Collections.Generic;

namespace LantaZa.RenvaLin
{
    public class CBBInsertOption
    {
        private bool m_selected;
        private string m_ItemName;
        private string m_ItemText;
        public CBBInsertOption()
        {

        }

        public bool selected
        {
            get { return m_selected; }
            set { m_selected = value; }
        }


        public string ItemName
        {
            get { return m_ItemName; }
            set { m_ItemName = value; }
        }

        public string ItemText
        {
            get { return m_ItemText; }
            set { m_ItemText = value; }
        }

      
    }

    public class CBBInsertOptionList:List<CBBInsertOption>
    {
        public CBBInsertOptionList()
        {

        }
    }
    
}
