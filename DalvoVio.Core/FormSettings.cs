using System.Drawing;
using System.Windows.Forms;

namespace DalvoVio.Core
{
    /// <summary>
    /// Shared form setup: appearance, then placement by a ContentAlignment on the primary working
    /// area.
    /// </summary>
    public static class FormSettings
    {
        /// <summary>
        /// 設定表單外觀，並依對齊方式放置於主螢幕工作區
        /// </summary>
        /// <param name="form">表單</param>
        /// <param name="alignment">於主螢幕工作區的位置</param>
        /// <param name="borderStyle">框線樣式</param>
        /// <param name="icon">圖示</param>
        /// <param name="maximizeBox">顯示最大化按鈕</param>
        /// <param name="minimizeBox">顯示最小化按鈕</param>
        /// <param name="size">大小（default 保留表單原本大小）</param>
        /// <param name="text">標題</param>
        public static void SetAttributes(Form form, ContentAlignment alignment, FormBorderStyle borderStyle, Icon icon,
            bool maximizeBox, bool minimizeBox, Size size, string text)
        {
            form.FormBorderStyle = borderStyle;
            form.Icon = icon;
            form.MaximizeBox = maximizeBox;
            form.MinimizeBox = minimizeBox;
            form.Text = text;
            form.KeyPreview = true;
            // Passing default (0×0) keeps the form's current size.
            if (size != default) form.Size = size;

            //ContentAlignment 每列佔 4 個位元：Top 0、Middle 4、Bottom 8；列內 Left 1、Center 2、Right 4
            int row = (int)alignment >= 0x100 ? 2 : (int)alignment >= 0x10 ? 1 : 0;
            // After shifting, Left 1, Center 2 and Right 4 become column 0, 1 and 2. For example,
            // MiddleCenter 0x20 gives row 1, then 0x20 >> 4 = 2, and 2 / 2 = 1.
            int column = ((int)alignment >> (row * 4)) / 2;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Manual is required, or the Location set next is ignored when the form is shown.
            form.StartPosition = FormStartPosition.Manual;
            // Index 0, 1 or 2 takes none, half or all of the free space. For example, width 1920
            // and form 704 with column 1 gives x offset 608.
            form.Location = new Point(area.X + (area.Width - form.Width) * column / 2, area.Y + (area.Height - form.Height) * row / 2);
        }
    }
}
