namespace ExcelToVCardConvertor
{
    /// <summary>
    /// A vCard property and the Excel column that fills it.
    /// </summary>
    class MappingClass
    {
        public string VCardProperty { get; set; }
        public string ExcelColumn { get; set; }
    }
}
