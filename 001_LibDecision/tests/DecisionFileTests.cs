using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using LibDecision;
using Xunit;

namespace LibDecision.Tests
{
    public class DecisionFileTests
    {
        /// <summary>Attaches to a decision the way an app's web view does and records what it gets.</summary>
        private class Caller
        {
            public readonly List<string> Pages = new List<string>();
            public readonly List<string> Events = new List<string>();
            public string LastScript;

            public Caller(DecisionFile decision)
            {
                decision.ChangeHtml += html => { Pages.Add(html); Events.Add("page"); };
                decision.RunJavascript += js => { LastScript = js; Events.Add("js"); };
            }
        }

        private static string Line(string js, int n) =>
            Regex.Match(js, $@"getElementById\('line{n}'\)\.innerHTML='(.*?)';").Groups[1].Value;

        private static string EmbeddedPage()
        {
            using (var s = typeof(DecisionFile).Assembly.GetManifestResourceStream("LibDecision.OutputHtmlFile.html"))
                return new StreamReader(s).ReadToEnd();
        }

        [Fact]
        public void PageIsHandedOverOnceBeforeTheFirstScript()
        {
            var decision = new DecisionFile();
            string firstScript = null;
            decision.RunJavascript += js => firstScript = firstScript ?? js;
            decision.FontBold = true;
            Assert.NotNull(firstScript);

            // The page goes to the first ChangeHtml handler attached, and only once.
            var caller = new Caller(decision);
            decision.QuestionSubject = "we";
            decision.QuestionAction = "go";
            Assert.Equal(new[] { "page", "js", "js" }, caller.Events);
            Assert.Equal(EmbeddedPage(), caller.Pages[0]);
        }

        [Fact]
        public void FullRefreshSendsEverySectionThePageCanRunAndHandsThePageAgain()
        {
            var decision = new DecisionFile();
            var caller = new Caller(decision);
            decision.Font = "Arial";
            decision.FontSize = 12;
            decision.BgColor = "red";
            decision.ForceAllJs();
            string js = caller.LastScript, page = caller.Pages.Single();

            foreach (var part in new[] { "updateAnimation(", "'body1'", "updateBold(", "'line1'", "setPieGraphVisibility(" })
                Assert.Contains(part, js);
            foreach (Match m in Regex.Matches(js, @"getElementById\('(\w+)'\)"))
                Assert.Contains($"id=\"{m.Groups[1].Value}\"", page);
            foreach (Match m in Regex.Matches(js, @"(?<![.\w-])([A-Za-z]\w*)\("))
                Assert.Contains($"function {m.Groups[1].Value}(", page);

            decision.ForceUpdateAll();
            Assert.Equal(2, caller.Pages.Count);
        }

        [Fact]
        public void QuestionAndPhrasesFillTheThreeLinesHtmlEncoded()
        {
            var decision = new DecisionFile();
            var caller = new Caller(decision);
            decision.Phrase1 = "Dilemma";
            decision.QuestionSubject = "Tom & Jerry's";
            decision.QuestionAction = "go";
            decision.Phrase2 = "Choosing between";
            decision.TextFalse = "stay";
            decision.TextTrue = "leave";
            decision.Phrase3 = "Answer";

            Assert.Equal("Dilemma: Should Tom &amp; Jerry&#39;s go?", Line(caller.LastScript, 1));
            Assert.Equal("Choosing between: stay / leave", Line(caller.LastScript, 2));
            Assert.Equal("Answer: TBD", Line(caller.LastScript, 3));
        }

        [Theory]
        [InlineData(CaseModes.AsWritten, "Question: Should a  big DOG eat?")]
        [InlineData(CaseModes.Lower, "question: should a  big dog eat?")]
        [InlineData(CaseModes.Upper, "QUESTION: SHOULD A  BIG DOG EAT?")]
        [InlineData(CaseModes.Title, "Question: Should A  Big Dog Eat?")]
        [InlineData(CaseModes.Sentence, "Question: should a  big dog eat?.")]
        [InlineData(CaseModes.Toggle, "qUESTION: sHOULD a  bIG dOG eAT?")]
        public void CaseModeChangesTheCaseOfTheLines(CaseModes mode, string line1)
        {
            var decision = new DecisionFile();
            var caller = new Caller(decision);
            decision.QuestionSubject = "a  big DOG";
            decision.QuestionAction = "eat";
            decision.CaseMode = mode;
            Assert.Equal(line1, Line(caller.LastScript, 1));
        }

        [Fact]
        public void DecideShowsTheChosenSideInTextAndCharts()
        {
            var decision = new DecisionFile();
            var caller = new Caller(decision);
            decision.TextTrue = "Go";
            decision.TextFalse = "Stay";
            Assert.Null(decision.Result);
            Assert.Equal("TBD", decision.ResultText);
            Assert.Contains("setPieGraphVisibility('hidden', 'Go', 0, 'Stay', 0);", caller.LastScript);

            decision.Decide();
            bool result = decision.Result.Value;
            Assert.Equal(result ? "Go" : "Stay", decision.ResultText);
            Assert.Equal("Result: " + decision.ResultText, Line(caller.LastScript, 3));
            string percents = result ? "'Go', 100, 'Stay', 0" : "'Go', 0, 'Stay', 100";
            Assert.Contains($"setBarGraphVisibility('hidden', {percents});", caller.LastScript);
            Assert.Contains($"setPieGraphVisibility('hidden', {percents});", caller.LastScript);
        }

        [Fact]
        public void DecideReachesBothSides()
        {
            var decision = new DecisionFile();
            var seen = new HashSet<bool>();
            for (int i = 0; i < 200 && seen.Count < 2; i++)
            {
                decision.Decide();
                seen.Add(decision.Result.Value);
            }
            Assert.Equal(2, seen.Count);
        }

        [Fact]
        public void FontPropertiesCallThePageStyleFunctions()
        {
            var decision = new DecisionFile();
            var caller = new Caller(decision);
            decision.FontBold = false;
            Assert.Equal("updateBold('normal');updateItalic('normal');updateUnderline('none');", caller.LastScript);

            decision.FontBold = true;
            decision.FontItalic = true;
            decision.FontUnderline = true;
            decision.Font = "O'Brien Sans";
            decision.FontSize = 14;
            Assert.Equal("updateBold('bold');updateItalic('italic');updateUnderline('underline');" +
                         "updateFont('O\\'Brien Sans');updateFontSize('14');", caller.LastScript);
        }

        [Fact]
        public void BackgroundsAreExclusiveAndTheImageFileIsMadeOncePerArray()
        {
            int calls = 0;
            DecisionFile.GetTempFileNameMethod = bytes => $"C:\\tmp\\bg{++calls}.png";
            var decision = new DecisionFile();
            var caller = new Caller(decision);

            decision.BgColor = "red";
            Assert.Equal(DecisionFile.BackgroundMode.Color, decision.BgMode);
            Assert.Contains("background-color: red;", caller.LastScript);

            decision.BgGradient = new Gradient(45, "#000", "#fff");
            Assert.Null(decision.BgColor);
            Assert.Equal(DecisionFile.BackgroundMode.Gradient, decision.BgMode);
            Assert.Contains("background: linear-gradient(45deg, #000, #fff);", caller.LastScript);
            Assert.DoesNotContain("background-color", caller.LastScript);

            decision.BgImage = new byte[] { 1, 2, 3 };
            decision.ForceAllJs();
            Assert.Null(decision.BgGradient);
            Assert.Equal(DecisionFile.BackgroundMode.Image, decision.BgMode);
            Assert.Contains("background-image: url(\"file:///C:/tmp/bg1.png\");", caller.LastScript);
            Assert.Equal(1, calls);

            decision.BgImage = new byte[] { 1, 2, 3 };
            Assert.Contains("url(\"file:///C:/tmp/bg2.png\")", caller.LastScript);

            // A user folder with a space and an apostrophe stays one quoted url in the script string.
            DecisionFile.GetTempFileNameMethod = bytes => "C:\\Users\\Jo O'Neil\\bg.png";
            decision.BgImage = new byte[] { 4 };
            Assert.Contains("url(\"file:///C:/Users/Jo O\\'Neil/bg.png\")", caller.LastScript);

            decision.BgGradient = null;
            Assert.Null(decision.BgMode);
            Assert.Null(decision.BgImage);
            Assert.DoesNotContain("background", caller.LastScript);
        }

        [Theory]
        [InlineData(typeof(FlashAnimation), "animation_flash")]
        [InlineData(typeof(ScrollAnimation), "animation_scroll")]
        [InlineData(typeof(SpinAnimation), "animation_spin")]
        [InlineData(null, "animation_none")]
        public void AnimationStartsThePageAnimation(Type type, string name)
        {
            var decision = new DecisionFile();
            var caller = new Caller(decision);
            decision.Animation = type == null ? null : (Animation)Activator.CreateInstance(type);
            Assert.Equal($"updateAnimation('{name}');", caller.LastScript);
            if (type != null)
                Assert.Contains($".{name} {{ animation:", caller.Pages[0]);
        }

        [Fact]
        public void GraphsAreShownWithEscapedLabels()
        {
            var decision = new DecisionFile();
            var caller = new Caller(decision);
            decision.TextTrue = "It's on";
            decision.GraphBar = true;
            Assert.Equal("setBarGraphVisibility('visible', 'It\\'s on', 0, 'No', 0);" +
                         "setPieGraphVisibility('hidden', 'It\\'s on', 0, 'No', 0);", caller.LastScript);
            decision.GraphPie = true;
            Assert.Contains("setPieGraphVisibility('visible',", caller.LastScript);
        }

        [Fact]
        public void DefaultsAreTheFirstOptionsAndEachReadIsANewList()
        {
            var decision = new DecisionFile();
            Assert.Equal(DecisionFile.Phrase1Options[0], decision.Phrase1);
            Assert.Equal(DecisionFile.Phrase2Options[0], decision.Phrase2);
            Assert.Equal(DecisionFile.Phrase3Options[0], decision.Phrase3);

            DecisionFile.SubjectOptions.Clear();
            DecisionFile.ActionOptions.Clear();
            Assert.Equal("I", DecisionFile.SubjectOptions[0]);
            Assert.Equal("go to the dentist", DecisionFile.ActionOptions[0]);
        }

        [Fact]
        public void DecisionFileLoadsBackWhatWasSaved()
        {
            var decision = new DecisionFile
            {
                QuestionSubject = "we", QuestionAction = "go", TextTrue = "Go", CaseMode = CaseModes.Title,
                FontItalic = true, FontSize = 20, Font = "Arial", FileName = "a.xml", GraphPie = true,
                BgGradient = new Gradient(30, "#111", "#222"), Animation = new SpinAnimation()
            };
            decision.Decide();
            var serializer = new XmlSerializer(typeof(DecisionFile));
            var xml = new StringWriter();
            serializer.Serialize(xml, decision);

            var loaded = (DecisionFile)serializer.Deserialize(new StringReader(xml.ToString()));
            Assert.Equal(("we", "go", "Go", "No"), (loaded.QuestionSubject, loaded.QuestionAction, loaded.TextTrue, loaded.TextFalse));
            Assert.Equal(CaseModes.Title, loaded.CaseMode);
            Assert.True(loaded.FontItalic);
            Assert.Equal(20, loaded.FontSize);
            Assert.True(loaded.GraphPie);
            Assert.False(loaded.GraphBar);
            Assert.IsType<SpinAnimation>(loaded.Animation);
            Assert.Equal((30, "#111", "#222"), (loaded.BgGradient.Degrees, loaded.BgGradient.HtmlColor1, loaded.BgGradient.HtmlColor2));
            Assert.Equal(DecisionFile.BackgroundMode.Gradient, loaded.BgMode);
            Assert.Null(loaded.Font);
            Assert.Null(loaded.FileName);
            Assert.Null(loaded.Result);
            Assert.Equal("TBD", loaded.ResultText);
        }
    }
}
