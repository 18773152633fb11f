namespace VVSDirectUI
{
    /// <summary>
    /// Writes the licence return file (.cde) that a user sends to IxdeRo support when a licence is
    /// moved without internet: the licence holder's fields in the order of a .cdlic licence file.
    /// </summary>
    public class BinaryReadWriteClass
    {
        public void WriteBinary(string filename)
        {
            IxdeRoRegistry reg = GblVal.IxdeRoReg ?? new IxdeRoRegistry();
            BrandLicense brand = new BrandLicense();
            object[] data = { reg.CompanyName, reg.Email, reg.Phone, reg.Address, reg.CADProgram, reg.UserName,
                              brand.GetHardDiskSerial(), reg.SerialKey, brand.GetMACAddress() };
            GblVal.SerialiseObject<object[]>(data, filename);
        }
    }
}
