using System;
using System.Windows.Forms;
using System.IO;

namespace FendaTraInternal
{
    /// <summary>
    /// Class for handling license information.
    /// </summary>
    partial class AppLicense : IDisposable
    {
        string m_userName;
        string m_emailAddress;
        string m_appVersion;
        string m_hddSerialNumber;
        int m_hddSerialNumberLength;
        bool m_isExpired;
        /// <summary>
        /// These date fields are kept boxed as ValueType and are handed out by the getters
        /// unchanged.
        /// </summary>
        ValueType m_currentDate;
        ValueType m_LicenseStartdateTime;
        ValueType m_LicenseEndDateTime;
        Int64 m_LicenseStartDateTimeUTC;
        Int64 m_LicenseEndDateTimeUTC;
        unsafe VectorSetKeyString* m_ApprovedDevices;

        // Constructor
        public AppLicense()
        {
            initVars();
        }

        /// <summary>
        /// Check if file exist or not.
        /// Check if extension of file is .lic (license file) or not
        /// Check if file lenght is greated that 0 or not
        /// Check for max file size (Limit for license file is set 200 kb only)
        /// </summary>
        /// <param name="liceneFileLocation">Full path to the license file.</param>
        /// <returns>This function returns true if license file is valid else it returns false if license file is invalid.</returns>
        public bool ValidateFile(String liceneFileLocation)
        {
            // Checks, in this order: path not empty, file present, extension ".lic", size from 1
            // byte to 200 KB. A null path throws here rather than returning false.
            String extension = null;

            if (liceneFileLocation.Length <= 0)
            {
                return (false);
            }

            if (File.Exists(liceneFileLocation) == false)
            {
                return (false);
            }

            extension = Path.GetExtension(liceneFileLocation);
            // The match is exact and case-sensitive, so "KEY.LIC" is rejected.
            if (extension != ".lic")
            {
                return (false);
            }

            Int64 size = new FileInfo(liceneFileLocation).Length;
            if ((size <= 0) || //File length should be greater than 0
                (size > 204800))  //Limit for license file is set to 200 kb only
            {
                return (false);
            }

            return (true);
        }

        private unsafe void initVars()
        {
            m_userName = "";
            m_emailAddress = "";
            m_appVersion = typeof(AppLicense).Assembly.GetName().Version.ToString();
            m_hddSerialNumber = "";
            m_hddSerialNumberLength = 0;
            m_isExpired = true;
            m_currentDate = DateTime.Now;
            m_LicenseStartdateTime = DateTime.MinValue;
            m_LicenseEndDateTime = DateTime.MinValue;
            m_LicenseStartDateTimeUTC = 0;
            m_LicenseEndDateTimeUTC = 0;
            m_ApprovedDevices = null;
        }

        public ValueType getLicenseStartDate()
        {
            return (m_LicenseStartdateTime);
        }

        public ValueType getLicenseEndDate()
        {
            return (m_LicenseEndDateTime);
        }

        public Int64 getLicenseStartDateFileTimeUTC()
        {
            return (m_LicenseStartDateTimeUTC);
        }

        public Int64 getLicenseEndDateFileTimeUTC()
        {
            return (m_LicenseEndDateTimeUTC);
        }

        //-------------------------------Private Methods-----------------------//

        protected virtual void Dispose(bool disposing) 
        {
            // Native memory is released only on an explicit Dispose; a finalizer call with false
            // frees nothing.
            if (disposing)
            {
                Cleanup();
            }
        }

        //IDisposable Interface
        public void Dispose()
        {
            Dispose(true);
            //Supress the call to inherited destructor since all resource de-allocation is done in the function call above.
            System.GC.SuppressFinalize(this);
        }

        private unsafe void Cleanup()
        {
            // The vector's contents are cleaned up first and the vector itself is destroyed after
            // that.
            if (m_ApprovedDevices != null)
            {
                Stubs.VectorSetKeyString_Cleanup(m_ApprovedDevices);
                if (m_ApprovedDevices != null)
                {
                    void* newvar = Stubs.VectorSetKeyString_deleting_dtor(m_ApprovedDevices, 0x01);
                }
            }
        }
    }   //class
}       //namespace
