/*
 * Draws each character of a string in 12-point Arial on a 20×20 bitmap and prints that bitmap row
 * by row, writing one character for white pixels and another for anything else. DrawingGraph
 * creates the drawing objects once, reuses them for every character and disposes them; Print only
 * reads pixels.
 */
using System;
using System.Threading;
using System.Drawing;

namespace Test1
{
    class SpecialGraph
    {
        public void DrawingGraph(string text, char space, char symbol)
        {
            Bitmap btm = new Bitmap(20, 20);
            Graphics myGraph = Graphics.FromImage(btm);
            SolidBrush sb = new SolidBrush(Color.Black);
            Font f = new Font("Arial", 12);
            PointF p = new PointF(0, 0);
            try
            {
                foreach (char c in text)
                {
                    // 刷新画布
                    myGraph.Clear(Color.White);
                    // The glyph is drawn at the top-left corner, and any part beyond 20×20 pixels
                    // is cut off.
                    myGraph.DrawString(c.ToString(), f, sb, p);
                    // 打印
                    Print(ref btm, space, symbol);
                    // 清空屏幕
                    System.Console.Clear();
                }
            }
            finally
            {
                myGraph.Dispose();
                sb.Dispose();
                f.Dispose();
                btm.Dispose();
            }
        }

        /// <summary>
        /// 打印一个字符
        /// </summary>
        private void Print(ref Bitmap bm, char space, char symbol)
        {
            // 逐个打印
            for (int y = 0; y < bm.Height; y++)
            {
                for (int x = 0; x < bm.Width; x++)
                {
                    Color c = bm.GetPixel(x, y);
                    // Name holds the pixel's ARGB hex, so only opaque pure white counts as blank,
                    // and grey antialiased edges print as the symbol.
                    if (c.Name == "ffffffff")
                        Console.Write(space); // 空白区
                    else
                        Console.Write(symbol); // 字符区
                }
                // 换行
                Console.WriteLine();
                // 延迟
                Thread.Sleep(100);
            }
        }
    }
}
