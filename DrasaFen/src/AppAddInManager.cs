/*
 * Keeps the add-in list in an ArrayList and exposes it to XmlSerializer as the AddIns array under
 * the AddInListSettings root, so the whole list saves and loads as one XML document.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections;

namespace DrasaFen
{
    [XmlRoot("AddInListSettings")]
    public class AppAddInManager
    {
        private ArrayList AddInArrayList = new ArrayList();

        [XmlElement("AddIns")]
        public AddInManager[] AddIns
        {
            get
            {
                // Returns a fresh copy, so changing the returned array does not change the list.
                AddInManager[] tAddIns = new AddInManager[AddInArrayList.Count];
                AddInArrayList.CopyTo(tAddIns);
                return tAddIns;
            }

            set
            {
                // A null assignment is ignored and keeps the current list; any other array
                // replaces the list's contents.
                if (value == null) return;
                AddInManager[] tAddIns = (AddInManager[])value;
                AddInArrayList.Clear();
                foreach (AddInManager AddIn in tAddIns)
                    AddInArrayList.Add(AddIn);
            }
        }

        public int AddNewAddIn(AddInManager addIn)
        {
            // Returns the index of the new entry.
            return AddInArrayList.Add(addIn);
        }

        public void RemoveAddInAt(int rowID)
        {
            // Throws if rowID is outside the list.
            AddInArrayList.RemoveAt(rowID);
        }

        public void ClearAllTheAddIns()
        {
            AddInArrayList.Clear();
        }
    }
}
