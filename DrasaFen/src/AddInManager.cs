/*
 * Holds one add-in's record. Each public field maps to an XML element of the same name, so
 * XmlSerializer can read and write it. AppAddInManager keeps a list of these records.
 */
using System;

using System.Xml;
using System.Xml.Serialization;

namespace DrasaFen
{
    public class AddInManager
    {
        [XmlElement("AddInID")]
        public int AddInID;

        [XmlElement("AddInName")]
        public String AddInName;

        [XmlElement("AddInDescription")]
        public String AddInDescription;

        [XmlElement("AddInIsActive")]
        public Boolean AddInIsActive;

        [XmlElement("AddInIsRegistered")]
        public Boolean AddInIsRegistered;

        [XmlElement("AddInLicense")]
        public String AddInLicense;

        [XmlElement("AddInProductCode")]
        public String AddInProductCode;

        [XmlElement("AddInType")]
        public int AddInType;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create instances while reading.
        /// </summary>
        public AddInManager()
        {
        }

        public AddInManager(int pAddInID, String pAddInName, String pAddInDescription, Boolean pAddInIsActive, Boolean pAddInIsRegistered, int pAddInType, String pAddInLicense, String pAddInLicenseCode)
        {
            this.AddInID = pAddInID;
            this.AddInName = pAddInName;
            this.AddInDescription = pAddInDescription;
            this.AddInIsActive = pAddInIsActive;
            this.AddInIsRegistered = pAddInIsRegistered;
            this.AddInType = pAddInType;
            this.AddInLicense = pAddInLicense;
            // The last parameter fills AddInProductCode, not AddInLicense.
            this.AddInProductCode = pAddInLicenseCode;
        }

    }
}
