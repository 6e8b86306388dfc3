namespace EvdaRio
{
    /// <summary>
    /// The 58 mm panel: the 80 mm groups, with the watermark download (48 bytes, 384 dots, a row)
    /// below them.
    /// </summary>
    public class Pin58UserSet : Pin80UserSet
    {
        private WaterMarkControl WaterMark = new WaterMarkControl();

        public Pin58UserSet()
        {
            int bottom = 0;
            foreach (System.Windows.Forms.Control c in Controls)
                bottom = System.Math.Max(bottom, c.Bottom);
            WaterMark.Location = new System.Drawing.Point(3, bottom + 6);
            Controls.Add(WaterMark);
            Height = WaterMark.Bottom + 6;
        }
    }
}
