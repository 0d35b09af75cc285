/*
 * Stores one lighting pattern: the RGB of steps 1 to 5, a display color per step, and the
 * pattern's timing, blink, buzzer and add-on settings. The RGB array is private, so XmlSerializer
 * reaches it only through the fifteen StepN properties, while GetStepColor and SetStepColor reach
 * the same array by step number. The three empty subclasses give each group type its own pattern
 * type.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace LADataEditor.Data
{
    /// <summary>
    /// 点灯パターン（ステップ１～５の明るさ、点灯時間、点滅、ブザー、アドオン）
    /// </summary>
    public abstract class Mode2TypeItem
    {
        // [ステップ番号, R/G/B]、添え字0は未使用
        private readonly int[,] bright = new int[6, 3];
        // 表示色（ARGB）、添え字0は未使用
        private readonly int[] displayColor = new int[6];

        protected Mode2TypeItem()
        {
            // LightTimeNum_val starts at 10, the other _val values start at 0, and every step's
            // display color starts as the blank color.
            LightTimeNum_val = 10;
            for (int stepNo = 1; stepNo <= 5; stepNo++)
            {
                displayColor[stepNo] = ColorInfo.BlankColor.ToArgb();
            }
        }

        public int Step1BrightR_val { get { return bright[1, 0]; } set { bright[1, 0] = value; } }
        public int Step1BrightG_val { get { return bright[1, 1]; } set { bright[1, 1] = value; } }
        public int Step1BrightB_val { get { return bright[1, 2]; } set { bright[1, 2] = value; } }
        public int Step2BrightR_val { get { return bright[2, 0]; } set { bright[2, 0] = value; } }
        public int Step2BrightG_val { get { return bright[2, 1]; } set { bright[2, 1] = value; } }
        public int Step2BrightB_val { get { return bright[2, 2]; } set { bright[2, 2] = value; } }
        public int Step3BrightR_val { get { return bright[3, 0]; } set { bright[3, 0] = value; } }
        public int Step3BrightG_val { get { return bright[3, 1]; } set { bright[3, 1] = value; } }
        public int Step3BrightB_val { get { return bright[3, 2]; } set { bright[3, 2] = value; } }
        public int Step4BrightR_val { get { return bright[4, 0]; } set { bright[4, 0] = value; } }
        public int Step4BrightG_val { get { return bright[4, 1]; } set { bright[4, 1] = value; } }
        public int Step4BrightB_val { get { return bright[4, 2]; } set { bright[4, 2] = value; } }
        public int Step5BrightR_val { get { return bright[5, 0]; } set { bright[5, 0] = value; } }
        public int Step5BrightG_val { get { return bright[5, 1]; } set { bright[5, 1] = value; } }
        public int Step5BrightB_val { get { return bright[5, 2]; } set { bright[5, 2] = value; } }

        public bool DataUse { get; set; }
        public int LightTimeNum_val { get; set; }
        public int BlinkCycle_val { get; set; }
        public string BlinkCycle_label { get; set; }
        public int Buzzer_val { get; set; }
        public string Buzzer_label { get; set; }
        public int AddonPow_val { get; set; }
        public string AddonPow_label { get; set; }

        /// <summary>
        /// ステップの製品色
        /// </summary>
        public Color GetStepColor(int stepNo)
        {
            // Valid step numbers are 1 to 5. Step 0 gives black and 6 or more throws
            // IndexOutOfRangeException. A stored channel outside 0 to 255 makes FromArgb throw
            // ArgumentException.
            return Color.FromArgb(bright[stepNo, 0], bright[stepNo, 1], bright[stepNo, 2]);
        }

        public void SetStepColor(int stepNo, Color color)
        {
            // Alpha is dropped, so the color comes back fully opaque from GetStepColor.
            bright[stepNo, 0] = color.R;
            bright[stepNo, 1] = color.G;
            bright[stepNo, 2] = color.B;
        }

        /// <summary>
        /// グリッド・プレビュー用の表示色を保持する
        /// </summary>
        public void SetDisplayColor(int stepNo, int argb)
        {
            // The display array is a private field with no property, so it is not part of the XML
            // form, and a copy made through XmlSerializer starts with blank display colors.
            displayColor[stepNo] = argb;
        }

        /// <summary>
        /// 表示色（色なしのステップは色なしの色）
        /// </summary>
        public Color GetDisplayColor(int stepNo)
        {
            Color color = GetStepColor(stepNo);
            // Example: a step whose product RGB is (0,0,0) shows black whatever display color was
            // set, while a step with (40,0,0) shows the stored display color.
            return ColorInfo.IsBlankColor(color.R, color.G, color.B) ? ColorInfo.BlankColor : Color.FromArgb(displayColor[stepNo]);
        }

        /// <summary>
        /// 全ステップ色なし
        /// </summary>
        [XmlIgnore]
        public bool IsDark
        {
            get
            {
                // All of steps 1 to 5 are checked, whatever SettingData.StepCount holds.
                for (int stepNo = 1; stepNo <= 5; stepNo++)
                {
                    Color color = GetStepColor(stepNo);
                    if (!ColorInfo.IsBlankColor(color.R, color.G, color.B))
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }

    public class Mode2Type1Item : Mode2TypeItem
    {
    }

    public class Mode2Type2Item : Mode2TypeItem
    {
    }

    public class Mode2Type3Item : Mode2TypeItem
    {
    }
}
