/*
 * Runs the Test1 executable in this app domain with console output captured, then checks that each
 * character of a fixed text prints as a 20-line block of 20-wide rows of spaces and asterisks,
 * followed by a closing line.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Test1
{
    public class ProgramTests
    {
        [Fact]
        public void MainDrawsEachCharacterThenTheClosingLine()
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // 最后的 Console.Read 读这一行
            Console.SetIn(new StringReader(Environment.NewLine));
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Test1.exe");
            AppDomain.CurrentDomain.ExecuteAssembly(exe);

            string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // 每个字符 20 行, 空格是空白的格子
            string text = " 某某某 想你";
            // The text has seven characters, so the closing line is at index 140, right after
            // seven blocks.
            Assert.Equal("To 某某某 某某某 ^^", lines[text.Length * 20]);
            for (int i = 0; i < text.Length; i++)
            {
                string[] grid = lines.Skip(i * 20).Take(20).ToArray();
                Assert.All(grid, row => Assert.Matches("^[ *]{20}$", row));
                // A block must contain an asterisk exactly when its character is not a space.
                Assert.Equal(text[i] != ' ', grid.Any(row => row.Contains('*')));
            }
        }
    }
}
