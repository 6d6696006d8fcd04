namespace AutoMachineDAL
{
    /// <summary>
    /// 读一维码工具设定：与读二维码的设定相同，只是标题和码类型列表不同
    /// </summary>
    public class CtrlBarCode : CtrlDataCode
    {
        public CtrlBarCode()
        {
            groupBox1.Text = "读一维码";
            // HALCON bar-code type names; "auto" lets the reader try every type it knows.
            Cmb_CodeType.Items.Clear();
            Cmb_CodeType.Items.AddRange(new object[] {
            "auto",
            "EAN-13",
            "EAN-8",
            "UPC-A",
            "UPC-E",
            "Code 128",
            "Code 39",
            "Codabar",
            "2/5 Interleaved"});
            // SetValue writes the caption and the default type without raising SetChangeEvent,
            // which has no subscriber yet; the other settings keep their designed values.
            SetValue(ToolEnable, "读一维码", FollowTemplate, Cmb_ToollistFollowTmp.Text, Cmb_ToollistImageInput.Text, "auto", ScanTime);
        }
    }
}
