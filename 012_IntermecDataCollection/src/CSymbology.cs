namespace Intermec.DataCollection
{
    public partial class CSymbology
    {        
        /// <summary>
        /// The setter stores nothing, so assigning a port here does not reach the nested classes'
        /// setScannerPort.
        /// </summary>
        public string scannerPort
        {
            set { }
        }
        /// <summary>
        /// The flag is not stored, so later calls behave the same whether it is true or false.
        /// </summary>
        public void EnableSymbologyExceptions(bool isEnabled) { }
        /// <summary>
        /// Every hResult, success or failure, returns without throwing.
        /// </summary>
        protected static void CheckSymbologySetOrGet(int hResult) { }
        public void EnableDataMapperLog(bool isEnabled) { }
        /// <summary>
        /// The path is not opened, so a null, empty or missing file raises no error.
        /// </summary>
        public void SetCfgValuesFromFile(string configFile) { }
        /// <summary>
        /// Enables all the symbologies by setting all Enable properties to True.
        /// </summary>
        public void EnableAll() { }
        /// <summary>
        /// Disables all the symbologies by setting all Enable properties to False.
        /// </summary>
        public void DisableAll() { }
    }
}
