namespace SwiftSoftware
{
    /// <summary>
    /// What a GET reads from the instrument. The three indexes are positions in the unit lists
    /// that the same GET reads, and SET sends positions in those lists back.
    /// </summary>
    public struct DeviceStructure
    {
        public string Revision;                 //revision line, names the model
        public string Serial;                   //serial number
        public string PortName;                 //COM port the instrument answered on
        public int TempIndex;                   //current Temperature Unit
        public int PressIndex;                  //current Pressure Unit
        public int FlowIndex;                   //current Flow Type
        public int BaudRate;                    //baud rate of the port
    }
}
