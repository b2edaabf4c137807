/*
 * Runs each console program as its own process and checks its printed output, exit code and the
 * files it leaves in its working folder. Most tests go through Run, which requires a clean exit.
 * Tests that prepare files first, set environment variables or expect a crash use ProgramRun
 * directly. Paths such as c:\temp are resolved through PathOf: where backslash is not a separator,
 * such a name is a single entry inside the run folder.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class ConsoleProgramTests
    {
        /// <summary>
        /// Fails with the program's standard error as the message when the exit code is not zero,
        /// and returns the output with \n line ends. The run folder is deleted before the output is
        /// returned.
        /// </summary>
        private static string Run(string program)
        {
            using (var run = new ProgramRun().Start(program))
            {
                Assert.True(run.ExitCode == 0, run.Errors);
                return run.Output;
            }
        }

        [Fact]
        public void DirectoryInfoTestCreatesNestedFoldersAndRemovesThemAll()
        {
            using (var run = new ProgramRun().Start("DirectoryInfoTest"))
            {
                Assert.Equal(4, Regex.Matches(run.Output, "创建了目录").Count);
                Assert.Contains("子目录2", run.Output);
                Assert.Empty(Directory.GetFileSystemEntries(run.Folder));
            }
        }

        [Fact]
        public void DirectoryInfoTestKeepsWhatWasAlreadyInTheFolder()
        {
            using (var run = new ProgramRun())
            {
                // Seeds a folder and a file before the run so the test can confirm that only the
                // program's own entries are deleted.
                Directory.CreateDirectory(Path.Combine(run.PathOf(@"c:\temp"), "keep"));
                File.WriteAllText(Path.Combine(run.PathOf(@"c:\temp"), "keep.txt"), "keep");
                run.Start("DirectoryInfoTest");
                Assert.True(run.ExitCode == 0, run.Errors);
                // Ordinal sorting makes the comparison independent of the order in which the file
                // system lists entries.
                Assert.Equal(new[] { "keep", "keep.txt" },
                    Directory.GetFileSystemEntries(run.PathOf(@"c:\temp")).Select(Path.GetFileName).OrderBy(n => n, System.StringComparer.Ordinal));
            }
        }

        [Fact]
        public void DirectoryTestMovesTheSourceFolderOntoTheTarget()
        {
            using (var run = new ProgramRun())
            {
                // A target folder holding old.txt already exists before the run. The expected end
                // state has no source folder, an empty target and no failure message.
                Directory.CreateDirectory(run.PathOf(@"c:\TargetDir"));
                File.WriteAllText(Path.Combine(run.PathOf(@"c:\TargetDir"), "old.txt"), "old");
                run.Start("DirectoryTest");
                Assert.StartsWith("目录 c:\\SourceDir 被移动到目录 c:\\TargetDir 。\n", run.Output);
                Assert.DoesNotContain("操作失败", run.Output);
                Assert.False(Directory.Exists(run.PathOf(@"c:\SourceDir")));
                Assert.Empty(Directory.GetFileSystemEntries(run.PathOf(@"c:\TargetDir")));
            }
        }

        [Fact]
        public void IndexStudTestPrintsTheFiveNamesRightAligned()
        {
            Assert.Equal("     Smith      Rose      Mary     Robot    Hamlat\n", Run("IndexStudTest"));
        }

        [Fact]
        public void ExceptionTestPrintsThreeLinesThenDiesOnTheFourthIndex()
        {
            // This does not use Run, because Run requires exit code 0. An unhandled exception is
            // expected to reach standard error and give a non-zero exit code, after the first
            // three lines have been printed.
            using (var run = new ProgramRun().Start("ExceptionTest"))
            {
                Assert.StartsWith("Hello world !\nHow are you ?\nThank you !\n", run.Output);
                Assert.Contains("IndexOutOfRangeException", run.Errors);
                Assert.NotEqual(0, run.ExitCode);
            }
        }

        [Fact]
        public void JumpTestRunsFinallyBeforeLeaving()
        {
            // The expected order shows that the finally block prints before the text that follows
            // the jump out of the try.
            Assert.Equal("try\nfinally\n__leave\n", Run("JumpTest"));
        }

        [Fact]
        public void SummerTestPrintsTheRethrownDivideByZero()
        {
            Assert.StartsWith("Exception System.DivideByZeroException", Run("SummerTest"));
        }

        [Fact]
        public void ForTest1PrintsTheTriangularMultiplicationTable()
        {
            string output = Run("ForTest1");
            // A triangular table has 1 + 2 + … + 9 = 45 entries, each followed by a tab. Row n
            // holds n entries.
            Assert.Equal(45, Regex.Matches(output, @"\dx\d=\d+\t").Count);
            Assert.Contains("3x1=3\t3x2=6\t3x3=9\t\n", output);
            Assert.EndsWith("9x8=72\t9x9=81\t\n", output);
        }

        [Fact]
        public void CatchITTestCatchesTheDivideByZero()
        {
            Assert.Equal("divide by zero occurred!\n", Run("CatchITTest"));
        }

        [Fact]
        public void ShelterChangeTestConvertsToIntAndToTheTypeName()
        {
            // The second line is the type's full name, namespace included.
            Assert.Equal("10\nShelterChangeTest.Number\n", Run("ShelterChangeTest"));
        }

        [Fact]
        public void PropertyHolderTestPrintsTheStoredValue()
        {
            Assert.Equal("Property Value: 5\n", Run("PropertyHolderTest"));
        }

        [Fact]
        public void FactorialTestPrintsFourFactorial()
        {
            // 4! = 4 × 3 × 2 × 1 = 24.
            Assert.Equal("i ! = 24 \n", Run("FactorialTest"));
        }

        [Fact]
        public void MaxandMinTestPrintsMaxAndMin()
        {
            // The two lines use different colon characters, and both end with a full-width full
            // stop; the expected text must match them exactly.
            Assert.Equal("the max of 6 and 8 is: 8。\nthe min of 6 and 8 is：6。\n", Run("MaxandMinTest"));
        }

        [Fact]
        public void WhileTestSumsOneToHundred()
        {
            // 1 + 2 + … + 100 = 100 × 101 / 2 = 5050.
            Assert.Equal("1 + 2 + … + 100 = 5050\n", Run("WhileTest"));
        }

        [Fact]
        public void TryCatchFinallyTestEndsAfterTheHandledException()
        {
            // This line is expected after every one of the four blocks, including the one whose
            // exception is caught.
            const string always = "无论异常是否发生，finally子句每次都被执行。\n";
            Assert.Equal(
                "Hello world !\n" + always + "No,I mean it !\n" + always + "HELLO WORLD!\n" + always +
                "异常发生，catch子句捕获了这个异常，并进行了处理，程序继续运行。\n" + always,
                Run("TryCatchFinallyTest"));
        }

        [Fact]
        public void CountOperationTestPrintsTheValuesAndQuotients()
        {
            // The three fractional lines show the digits a double prints at its default format,
            // for example 5/3 as 1.66666666666667.
            Assert.Equal("1\n1\n2\n1\n0\n1.66666666666667\n1.33333333333333\n0.333333333333333\n", Run("CountOperationTest"));
        }

        [Fact]
        public void TryCatchTestCatchesTheFourthIndex()
        {
            Assert.Equal("Hello world !\nNo,I mean it !\nHELLO WORLD!\n异常发生，catch子句捕获了这个异常，并进行了处理，程序继续运行。\n",
                Run("TryCatchTest"));
        }

        [Fact]
        public void ForEachTestCountsOddAndEven()
        {
            // 4 + 7 = 11 values counted in all.
            Assert.Equal("4个奇数，7个偶数\n", Run("ForEachTest"));
        }

        [Fact]
        public void ConsoleApplication1StartsWithTheWelcome()
        {
            Assert.Equal("欢迎使用《C#语言程序设计》\n", Run("ConsoleApplication1"));
        }

        [Fact]
        public void ArrayTestPassesArraysAndAnEmptyParams()
        {
            // An empty params call still prints the header with count 0, followed by an empty line
            // of values.
            Assert.Equal("Array contains 3 elements：\n 1 2 3\nArray contains 4 elements：\n 10 20 30 40\nArray contains 0 elements：\n\n",
                Run("ArrayTest"));
        }

        [Fact]
        public void ZeroOverTestCatchesBeforeTheLineAfterTheDivision()
        {
            string output = Run("ZeroOverTest");
            Assert.StartsWith("DivideByZero System.DivideByZeroException", output);
            // The text that would follow the division must be absent, showing that control left
            // the method at the throw.
            Assert.DoesNotContain("In AFunction()", output);
        }

        [Fact]
        public void ReturnTestPrintsTheCircleArea()
        {
            // 8² = 64, and 64 × 3.1415926 = 201.0619264 exactly, so the expected text matches that
            // seven-decimal pi rather than Math.PI.
            Assert.Equal("radius = 8, area = 201.0619264\n", Run("ReturnTest"));
        }

        [Fact]
        public void DifferentiateTestBindsHiddenByTypeAndVirtualByObject()
        {
            // The first two lines come from a hidden method, chosen by the static type of the
            // reference. The last two come from an override, chosen by the runtime object.
            Assert.Equal("A.F\nB.F\nB.G\nB.G\n", Run("DifferentiateTest"));
        }

        [Fact]
        public void FileInfoTestCopiesTheSource()
        {
            using (var run = new ProgramRun())
            {
                File.WriteAllText(run.PathOf("source.txt"), "content");
                run.Start("FileInfoTest", "source.txt", "copy.txt");
                Assert.Equal("文件复制成功! \n", run.Output);
                Assert.Equal("content", File.ReadAllText(run.PathOf("copy.txt")));
            }
        }

        [Fact]
        public void FileInfoTestRefusesMissingArgumentsMissingSourceAndExistingTarget()
        {
            // One argument instead of two gives the usage message.
            using (var run = new ProgramRun().Start("FileInfoTest", "source.txt"))
                Assert.Equal("命令的正确格式是: 命令名  源文件名 目标文件名 。\n", run.Output);
            // A missing source must leave no copy behind.
            using (var run = new ProgramRun().Start("FileInfoTest", "missing.txt", "copy.txt"))
            {
                Assert.Equal("源文件 missing.txt 不存在\n", run.Output);
                Assert.False(File.Exists(run.PathOf("copy.txt")));
            }
            // An existing target must keep its old content.
            using (var run = new ProgramRun())
            {
                File.WriteAllText(run.PathOf("source.txt"), "new");
                File.WriteAllText(run.PathOf("copy.txt"), "old");
                run.Start("FileInfoTest", "source.txt", "copy.txt");
                Assert.Equal("目标文件 copy.txt 已经存在\n", run.Output);
                Assert.Equal("old", File.ReadAllText(run.PathOf("copy.txt")));
            }
        }

        [Fact]
        public void FileStreamTestWritesAndReadsBackOneToHundred()
        {
            using (var run = new ProgramRun().Start("FileStreamTest"))
            {
                var expected = Enumerable.Range(1, 100).ToArray();
                // The first 100 numbers in the output must be 1 to 100 in order. Twenty lines
                // ending in a tab and a number means five values per line.
                Assert.Equal(expected, Regex.Matches(run.Output, @"\d+").Cast<Match>().Take(100).Select(m => int.Parse(m.Value)));
                Assert.Equal(20, Regex.Matches(run.Output, @"\t\d+\n").Count);
                Assert.EndsWith("共有 100 个字节的数据从文件中被读出。\n", run.Output);
                // The file holds the same values as single bytes, so its length is 100.
                Assert.Equal(expected.Select(i => (byte)i), File.ReadAllBytes(run.PathOf(@"c:\csc.dat")));
            }
        }

        [Fact]
        public void FileTestCreatesTheFileInItsFolder()
        {
            using (var run = new ProgramRun())
            {
                // This variable is passed only to this run's process, through
                // ProgramRun.Environment.
                run.Environment["MONO_IOMAP"] = "all";
                run.Start("FileTest");
                Assert.Equal(0, run.ExitCode);
                Assert.EndsWith("文件 c:\\temp\\MyTest.txt 被设置为隐藏文件。\n", run.Output);
                // The file is looked up as nested folders c: and temp, unlike the single
                // backslash-named entries used by the other tests.
                Assert.True(File.Exists(run.PathOf("c:/temp/MyTest.txt")));
            }
        }

        [Fact]
        public void MatrixMultiplyTestPrintsTheProduct()
        {
            Assert.Equal("58\t64\t\n139\t154\t\n", Run("MatrixMultiplyTest"));
        }

        [Fact]
        public void PathTestSplitsChangesAndCombinesPaths()
        {
            string output = Run("PathTest");
            Assert.Contains("其文件扩展名是：.txt\n", output);
            Assert.Contains("更改后的文件扩展名是：.doc\n", output);
            // The separator in the combined path is the runtime's own, so the expectation is built
            // from Path.DirectorySeparatorChar.
            Assert.Contains("合并后，新的路径为 c:\\temp" + Path.DirectorySeparatorChar + "MyTest.txt。\n", output);
        }

        [Fact]
        public void StreamTestPrintsThePoemItWrote()
        {
            Assert.Equal("  静夜思   \n窗前明月光，\n疑似地上霜。\n举头望明月，\n低头思故乡。\n", Run("StreamTest"));
        }
    }
}
