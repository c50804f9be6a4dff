/*
 * Holds the settings of one random yes/no decision and mirrors every change to an HTML view
 * through two events. Each property setter stores its value and passes a script fragment built by
 * the js* getters to OnRunJavascript. If no subscriber has received the embedded page template
 * yet, OnRunJavascript first raises ChangeHtml with it, then raises RunJavascript. The script
 * getters read the current properties, so the text lines, font, background, animation and graph
 * state always come from the object at call time. Decide sets Result, which refreshes the text and
 * graphs; XML serialization covers the public settings except those marked XmlIgnore.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml.Serialization;

namespace LibDecision
{
    public class DecisionFile
    {
        /// <summary>
        /// Supplied by the host: receives the raw background image bytes and returns a local file
        /// path the page can load; only bgImageFileName uses it.
        /// </summary>
        public delegate string GetTempFileNameDelegate(byte[] imageBytes);

        //---------------------------
        #region Public methods/props
        //---------------------------
        #region Decision-related properties

        #region TextTrue
        private string _txtTrue;
        /// <summary>
        /// True text - displayed text when result is "true"
        /// </summary>
        public string TextTrue
        {
            get { return _txtTrue; }
            // Both the text lines and the graph labels show this text, so both scripts are sent.
            set
            {
                _txtTrue = value;
                OnRunJavascript(jsUpdateText + jsUpdateGraphs);
            }
        }
        #endregion

        #region TextFalse
        private string _txtFalse;
        /// <summary>
        /// False text - displayed text when result is "false"
        /// </summary>
        public string TextFalse
        {
            get { return _txtFalse; }
            set
            {
                _txtFalse = value;
                // Same pair as TextTrue: line2, line3 and the graph labels all read this text.
                OnRunJavascript(jsUpdateText + jsUpdateGraphs);
            }
        }
        #endregion

        #region Phrase1
        private string _phrase1;
        /// <summary>
        /// Phrase used in decision result
        /// </summary>
        public string Phrase1
        {
            get { return _phrase1; }
            set
            {
                _phrase1 = value;
                // Phrases appear only in the text lines, so only the text script is sent.
                OnRunJavascript(jsUpdateText);
            }
        }
        #endregion

        #region Phrase2
        private string _phrase2;
        /// <summary>
        /// Phrase used in decision result
        /// </summary>
        public string Phrase2
        {
            get { return _phrase2; }
            set
            {
                _phrase2 = value;
                OnRunJavascript(jsUpdateText);
            }
        }
        #endregion

        #region Phrase3
        private string _phrase3;
        /// <summary>
        /// Phrase used in decision result
        /// </summary>
        public string Phrase3
        {
            get { return _phrase3; }
            set
            {
                _phrase3 = value;
                OnRunJavascript(jsUpdateText);
            }
        }
        #endregion

        #region Result
        /// <summary>
        /// Null means undecided; ResultText then shows "TBD" and both graph percentages stay 0.
        /// </summary>
        private bool? _result = null;
        /// <summary>
        /// Result of decision or null if not yet decided
        /// </summary>
        [XmlIgnore]
        public bool? Result
        {
            get { return _result; }
            // Private, so only Decide changes it; the property is XmlIgnore, so a deserialized
            // instance starts undecided.
            private set
            {
                _result = value;
                OnRunJavascript(jsUpdateText + jsUpdateGraphs);
            }
        }
        #endregion

        #region Decide
        /// <summary>
        /// Makes decision and sets Result with result
        /// </summary>
        public void Decide()
        {
            // NextDouble gives a value in [0, 1), scaled here to [0, 100). Below 50 means true:
            // 37.2 gives true and 50.0 gives false, so both outcomes are equally likely.
            Random rand = new Random();
            double result = rand.NextDouble() * 100;
            Result = result < 50;
        }
        #endregion

        #region getHtml
        /// <summary>
        /// Returns HTML entire file as string
        /// </summary>
        private string _html = null;
        private string getHtml()
        {
            // The template is read from the embedded resource once per instance, and the cached
            // string is returned afterwards.
            if (_html == null)
            {
                // GetManifestResourceStream returns null when no resource has this name, and the
                // StreamReader constructor then throws.
                using (var sr = new StreamReader(GetType().GetTypeInfo().Assembly.GetManifestResourceStream("LibDecision.OutputHtmlFile.html")))
                    _html = sr.ReadToEnd();
            }

            return _html;
        }
        #endregion

        #endregion

        #region Text display and case preference properties

        #region line1,line2,line3              
        private string line1
        {
            get
            {
                return doTextCase($"{Phrase1}: Should {QuestionSubject} {QuestionAction}?");
            }
        }

        private string line2
        {
            get
            {
                // The false text comes first; with the constructor defaults this reads "Choices:
                // No / Yes".
                return doTextCase($"{Phrase2}: {TextFalse} / {TextTrue}");
            }
        }

        private string line3
        {
            get
            {
                // Reads "Result: TBD" until Decide runs, then "Result: Yes" or "Result: No".
                return doTextCase($"{Phrase3}: {ResultText}");
            }
        }

        private string localUrlConvert(string localFileName)
        {
            return $"file:///{localFileName}".Replace(@"\", @"/");
        }
        #endregion

        #region HTML updating

        /// <summary>
        /// Becomes true only once a ChangeHtml subscriber has received the template; until then
        /// every OnRunJavascript call tries to send it again.
        /// </summary>
        private bool initialHtml;

        #region OnChangeHTML
        public event Action<string> ChangeHtml;
        protected virtual void OnChangeHtml()
        {
            if (ChangeHtml != null)
            {
                // The subscriber gets the full cached template string as its argument.
                ChangeHtml.Invoke(getHtml());
                initialHtml = true;
            }
        }
        #endregion

        #region OnRunJavascript
        public event Action<string> RunJavascript;
        protected virtual void OnRunJavascript(string js)
        {
            // The page must hold the template's elements before any script targets them, so the
            // template goes first and the fragment second. Only the fragment for the changed
            // setting follows, not jsUpdateAll.
            if (!initialHtml)
                OnChangeHtml();

            RunJavascript?.Invoke(js);
        }
        #endregion

        #endregion

        #region ResultText            
        public string ResultText
        {
            get
            {
                // Undecided gives "TBD"; otherwise the matching user text is returned, which may
                // itself be null.
                if (!_result.HasValue)
                    return "TBD";

                if (!_result.Value)
                    return TextFalse;

                return TextTrue;
            }
        }
        #endregion

        #region doTextCase
        /// <summary>
        /// Works on the already built line. Title, Sentence and Toggle split on single spaces, so a
        /// double space yields an empty word that is kept unchanged, and the spacing survives the
        /// join.
        /// </summary>
        private string doTextCase(string txt)
        {
            switch (CaseMode)
            {
                case CaseModes.AsWritten:
                    return txt;

                case CaseModes.Lower:
                    return txt.ToLower();

                case CaseModes.Upper:
                    return txt.ToUpper();

                case CaseModes.Title:
                    // "choices: no / yes" becomes "Choices: No / Yes"; the "/" word has no letter
                    // case and stays as it is.
                    string[] wordsForTitle = txt.Split(' ');
                    for (int i = 0; i < wordsForTitle.Length; i++)
                    {
                        var word = wordsForTitle[i];
                        if (word.Length > 0)
                            if (word.Length == 1)
                                wordsForTitle[i] = word[0].ToString().ToUpper();
                            else
                                wordsForTitle[i] = word[0].ToString().ToUpper() + word.Substring(1).ToLower();
                    }

                    return String.Join(" ", wordsForTitle);

                case CaseModes.Sentence:
                    string[] wordsForSentence = txt.Split(' ');
                    // Only the first word keeps an initial capital; every later word, including a
                    // lone "I", is lowered.
                    bool first = true;
                    for (int i = 0; i < wordsForSentence.Length; i++)
                    {
                        var word = wordsForSentence[i];
                        if (first)
                        {
                            if (word.Length > 0)
                                if (word.Length == 1)
                                    wordsForSentence[i] = word[0].ToString().ToUpper();
                                else
                                    wordsForSentence[i] = word[0].ToString().ToUpper() + word.Substring(1).ToLower();
                        }
                        else
                            wordsForSentence[i] = word.ToLower();
                        // Cleared after the first word even when that word is empty, so a leading
                        // space leaves every word lowercase.
                        first = false;
                    }

                    return String.Join(" ", wordsForSentence) + ".";

                case CaseModes.Toggle:
                    // "Choices: No / Yes" becomes "cHOICES: nO / yES".
                    string[] wordsForToggle = txt.Split(' ');
                    for (int i = 0; i < wordsForToggle.Length; i++)
                    {
                        var word = wordsForToggle[i];
                        if (word.Length > 0)
                            if (word.Length == 1)
                                wordsForToggle[i] = word[0].ToString().ToLower();
                            else
                                wordsForToggle[i] = word[0].ToString().ToLower() + word.Substring(1).ToUpper();
                    }

                    return String.Join(" ", wordsForToggle);

                // Reached only by CaseModes values outside the declared members, such as a cast
                // integer.
                default:
                    return txt;
            }
        }
        #endregion

        #region CaseMode
        /// <summary>
        /// Starts as AsWritten, the enum's zero value.
        /// </summary>
        private CaseModes _caseMode;
        /// <summary>
        /// Capitalization of displayed text (see doTextCase)
        /// </summary>
        public CaseModes CaseMode
        {
            get { return _caseMode; }
            set
            {
                _caseMode = value;
                OnRunJavascript(jsUpdateText);
            }
        }
        #endregion

        #endregion

        #region Font Style properties

        #region FontItalic
        private bool _fontItalic;
        /// <summary>
        /// Whether or not font is italic
        /// </summary>
        public bool FontItalic
        {
            get { return _fontItalic; }
            set
            {
                _fontItalic = value;
                // All font style calls are rebuilt from current values and resent together.
                OnRunJavascript(jsUpdateFontStyles);
            }
        }
        #endregion

        #region FontBold
        private bool _fontBold;
        /// <summary>
        /// Whether or not font is bold
        /// </summary>
        public bool FontBold
        {
            get { return _fontBold; }
            set
            {
                _fontBold = value;
                OnRunJavascript(jsUpdateFontStyles);
            }
        }
        #endregion

        #region FontUnderline
        private bool _fontUnderline;
        /// <summary>
        /// Whether or not font is underlined
        /// </summary>
        public bool FontUnderline
        {
            get { return _fontUnderline; }
            set
            {
                _fontUnderline = value;
                OnRunJavascript(jsUpdateFontStyles);
            }
        }
        #endregion

        #region FileName
        /// <summary>
        /// Path to decision file
        /// </summary>
        [XmlIgnore]
        public string FileName { get; set; }
        #endregion

        #region Font
        /// <summary>
        /// XmlIgnore: the font family is not stored with the file, unlike the size and the style
        /// flags.
        /// </summary>
        private string _font;
        /// <summary>
        /// Used to define font family in style
        /// </summary>
        [XmlIgnore]
        public string Font
        {
            get { return _font; }
            set
            {
                _font = value;
                OnRunJavascript(jsUpdateFontStyles);
            }
        }
        #endregion

        #region FontSize
        /// <summary>
        /// Null means no size was chosen; jsUpdateFontStyles then emits no size call.
        /// </summary>
        private double? _fontSize;

        public double? FontSize
        {
            get { return _fontSize; }
            set
            {
                _fontSize = value;
                OnRunJavascript(jsUpdateFontStyles);
            }
        }
        #endregion

        #endregion

        #region Background style properties

        #region GetTempFileNameMethod
        /// <summary>
        /// Method to create a temporary file name for / from byte stream (as defined in outside framework)
        /// </summary>
        public static GetTempFileNameDelegate GetTempFileNameMethod = null;
        #endregion


        /// <summary>
        /// Each background setter clears the other two fields, so at most one of the three
        /// background fields is non-null after any setter.
        /// </summary>
        private string _bgColor = null;

        private Gradient _bgGradient = null;

        private byte[] _bgImage = null;
        /// <summary>
        /// Cache pair for bgImageFileName: the array last turned into a file and that file's path.
        /// </summary>
        private byte[] _prevImage = null;
        private string _prevBgImageFileName = null;

        private string bgImageFileName
        {
            get
            {
                if (BgImage == null)
                {
                    return null;
                }

                // Compares array references, not contents. Assigning the same array again reuses
                // the cached path, while a new array with equal bytes calls the delegate again.
                if (_prevImage == _bgImage)
                {
                    return _prevBgImageFileName;
                }

                // GetTempFileNameMethod is static, so the host must assign it before an image
                // background is first rendered. The cache avoids calling it on every background
                // update.
                string tmp = GetTempFileNameMethod(BgImage);
                _prevBgImageFileName = tmp;
                _prevImage = _bgImage;

                return tmp;
            }
        }

        #region BgMode
        public enum BackgroundMode
        {
            Color,
            Gradient,
            Image
        }

        /// <summary>
        /// Reports which background is in use, checking color, then image, then gradient; returns
        /// null when none is set.
        /// </summary>
        public BackgroundMode? BgMode
        {
            get
            {
                if (BgColor != null)
                    return BackgroundMode.Color;
                if (BgImage != null)
                    return BackgroundMode.Image;
                if (BgGradient != null)
                    return BackgroundMode.Gradient;
                return null;

            }
        }
        #endregion

        #region BgColor
        public string BgColor
        {
            get { return _bgColor; }
            set
            {
                // Setting any background replaces the others; assigning null here clears all
                // three, and BgMode becomes null.
                _bgColor = value;

                _bgImage = null;
                _bgGradient = null;

                OnRunJavascript(jsUpdateBackgroundStyles);
            }
        }
        #endregion

        #region BgGradient
        public Gradient BgGradient
        {
            get { return _bgGradient; }
            set
            {
                _bgGradient = value;

                _bgColor = null;
                _bgImage = null;

                OnRunJavascript(jsUpdateBackgroundStyles);
            }
        }
        #endregion

        #region BgImage

        public byte[] BgImage
        {
            get { return _bgImage; }
            set
            {
                // Same replacement rule as BgColor; the file path is produced later, when the
                // background script is built.
                _bgImage = value;

                _bgColor = null;
                _bgGradient = null;

                OnRunJavascript(jsUpdateBackgroundStyles);
            }
        }
        #endregion

        #endregion

        #region ForceUpdateAll
        /// <summary>
        /// Forces update of complete HTML and causes rebuild - should use un usual cases - rather use OnRunJavascript(jsUpdateAll)
        /// </summary>
        public void ForceUpdateAll()
        {
            // Resends only the template and marks it delivered; no update script runs in this
            // call.
            OnChangeHtml();
        }
        #endregion

        #region Question
        private string _questionSubject;
        private string _questionAction;

        public string QuestionSubject
        {
            get
            {
                return _questionSubject;
            }

            set
            {
                _questionSubject = value;
                OnRunJavascript(jsUpdateText);
            }
        }

        public string QuestionAction
        {
            get
            {
                return _questionAction;
            }

            set
            {
                _questionAction = value;
                OnRunJavascript(jsUpdateText);
            }
        }

        /// <summary>
        /// Each get builds a new list, so a caller that changes it does not affect later reads.
        /// </summary>
        static public List<string> SubjectOptions
        {
            get
            {
                List<string> items = new List<string>();
                items.Add("I");
                items.Add("we");
                items.Add("my nonprofit organization");
                return items;
            }
        }

        static public List<string> ActionOptions
        {
            get
            {
                List<string> items = new List<string>();
                items.Add("go to the dentist");
                items.Add("eat some more pineapples");
                items.Add("watch a movie tomorrow");
                items.Add("declare bankruptcy");
                items.Add("go camping");
                items.Add("buy a new house");
                return items;
            }
        }

        #endregion

        #region Animation
        /// <summary>
        /// Null means no animation; the concrete subclass picks the page animation in
        /// jsUpdateAnimation.
        /// </summary>
        private Animation _animation;

        public Animation Animation
        {
            get
            {
                return _animation;
            }

            set
            {
                _animation = value;
                OnRunJavascript(jsUpdateAnimation);
            }
        }
        #endregion

        #region Charting and display

        #region Phrases
        /// <summary>
        /// Entry 0 is the constructor default for Phrase1, and likewise for Phrase2Options and
        /// Phrase3Options.
        /// </summary>
        static public List<string> Phrase1Options
        {
            get
            {
                List<string> items = new List<string>();

                items.Add("Question");
                items.Add("Proposition");
                items.Add("Dilemma");

                return items;
            }
        }

        static public List<string> Phrase2Options
        {
            get
            {
                List<string> items = new List<string>();

                items.Add("Choices");
                items.Add("Possibilities");
                items.Add("Possible outcomes");
                items.Add("Choosing between");

                return items;
            }
        }

        static public List<string> Phrase3Options
        {
            get
            {
                List<string> items = new List<string>();

                items.Add("Result");
                items.Add("Outcome");
                items.Add("Answer");

                return items;
            }
        }
        #endregion

        #region GraphBar
        private bool _graphBar;

        /// <summary>
        /// jsUpdateGraphs sends both bar and pie state, so either flag refreshes both graphs.
        /// </summary>
        public bool GraphBar
        {
            get
            {
                return _graphBar;
            }

            set
            {
                _graphBar = value;
                OnRunJavascript(jsUpdateGraphs);
            }
        }
        #endregion

        #region GraphPie
        private bool _graphPie;

        public bool GraphPie
        {
            get
            {
                return _graphPie;
            }

            set
            {
                _graphPie = value;
                OnRunJavascript(jsUpdateGraphs);
            }
        }
        #endregion

        #endregion

        #region ForceAllJs
        /// <summary>
        /// Forces Update of complete Javascript on page - should rather use top level commands
        /// </summary>
        public void ForceAllJs()
        {
            // Runs every section script and rebuilds the page state from all current properties;
            // the template is sent first only if it has not been delivered yet.
            OnRunJavascript(jsUpdateAll);
        }
        #endregion


        #endregion

        //--------------------------
        #region Private methods/props
        //--------------------------

        #region c'tor
        public DecisionFile()
        {
            // Defaults go through the setters, so each raises OnRunJavascript. No handler can be
            // subscribed yet, so nothing is sent and initialHtml stays false. CaseMode, Font,
            // FontSize, the graphs, the background and Animation keep their zero or null values.
            FontItalic = false;
            FontBold = false;
            FontUnderline = false;
            QuestionSubject = "(subject)";
            QuestionAction = "(action)";
            Phrase1 = Phrase1Options[0];
            Phrase2 = Phrase2Options[0];
            Phrase3 = Phrase3Options[0];
            TextFalse = "No";
            TextTrue = "Yes";
        }
        #endregion

        #region HTML body javascript updates
        private static string jsEscape(string txt)
        {
            // Backslashes are doubled before apostrophes are escaped; in the other order the added
            // backslash would be doubled too. For example, it's becomes it\'s. A null input
            // returns null, which interpolates as empty.
            return txt?.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        private string jsUpdateText
        {
            get
            {
                // Text is HTML encoded, which also turns ' into an entity, then script escaped for
                // backslashes, so it cannot end the single-quoted script string.
                var jsUpdateLine1 = $"document.getElementById('line1').innerHTML='{jsEscape(WebUtility.HtmlEncode(line1))}';";
                var jsUpdateLine2 = $"document.getElementById('line2').innerHTML='{jsEscape(WebUtility.HtmlEncode(line2))}';";
                var jsUpdateLine3 = $"document.getElementById('line3').innerHTML='{jsEscape(WebUtility.HtmlEncode(line3))}';";

                // All three lines are rewritten on any text change; for example, line3 receives
                // innerHTML='Result: Yes'.
                return jsUpdateLine1 + jsUpdateLine2 + jsUpdateLine3;
            }
        }

        private string jsUpdateFontStyles
        {
            get
            {
                string txt = "";
                // Each style flag is sent on every call, so turning a flag off resets the page to
                // normal or none.
                txt += $"updateBold('{(FontBold ? "bold" : "normal")}');";
                txt += $"updateItalic('{(FontItalic ? "italic" : "normal")}');";
                txt += $"updateUnderline('{(FontUnderline ? "underline" : "none")}');";
                // Font and FontSize add a call only when set; setting them back to null sends
                // nothing for them, so the page keeps the last applied value.
                if (Font != null)
                    txt += $"updateFont('{jsEscape(Font)}');";
                if (FontSize != null)
                    txt += $"updateFontSize('{FontSize.Value}');";
                return txt;
            }
        }

        private string jsUpdateBackgroundStyles
        {
            get
            {
                string txt = "";
                // The whole style attribute is replaced, so the base layout rules are repeated and
                // any previous background rule is dropped.
                txt += "document.getElementById('body1').setAttribute('style', '";
                txt += "vertical-align: middle;height: 100%; width: 100%; margin: 0; padding: 0;";
                if (BgMode == BackgroundMode.Color)
                {
                    txt += "background-color: " + BgColor + ";";
                }
                else if (BgMode == BackgroundMode.Gradient)
                {
                    var degrees = BgGradient.Degrees;
                    var c1 = BgGradient.HtmlColor1;
                    var c2 = BgGradient.HtmlColor2;

                    // Vendor-prefixed forms come before the standard one, and a browser keeps the
                    // last declaration it understands. Degrees 90 with red and blue gives
                    // linear-gradient(90deg, red, blue).
                    txt += $"background: -webkit-linear-gradient({degrees}deg, {c1}, {c2});";
                    txt += $"background: -o-linear-gradient({degrees}deg, {c1}, {c2});";
                    txt += $"background: -moz-linear-gradient({degrees}deg, {c1}, {c2});";
                    txt += $"background: linear-gradient({degrees}deg, {c1}, {c2});";
                    txt += ";";
                }
                else if (BgMode == BackgroundMode.Image)
                {
                    // Calls the temp-file delegate when the image array has changed.
                    // Quoted and escaped, so a path with a space or an apostrophe stays one url.
                    txt += "background-image: url(\"" + jsEscape(localUrlConvert(bgImageFileName)) + "\");";
                    // Stretches the image to the full body size without tiling.
                    txt += "background-size: 100% 100%; background-repeat: no-repeat; display: block;";
                }
                txt += "');";
                return txt;
            }
        }

        private string jsUpdateAnimation
        {
            get
            {
                string txt = "";
                // Sends animation_none, animation_flash, animation_scroll or animation_spin; any
                // other subclass leaves the name as animation_ with nothing after it.
                txt += "updateAnimation('animation_";
                if (Animation == null)
                    txt += "none";
                else if (Animation is FlashAnimation)
                    txt += "flash";
                else if (Animation is ScrollAnimation)
                    txt += "scroll";
                else if (Animation is SpinAnimation)
                    txt += "spin";
                txt += "');";
                return txt;
            }
        }

        private string jsUpdateAll
        {
            get
            {
                var retVal = "";

                // Order is animation, background, font, text, then graphs; each fragment is a set
                // of independent statements.
                retVal += jsUpdateAnimation;
                retVal += jsUpdateBackgroundStyles;
                retVal += jsUpdateFontStyles;
                retVal += jsUpdateText;
                retVal += jsUpdateGraphs;

                return retVal;

            }
        }

        private string jsUpdateGraphs
        {
            get
            {
                string txt = "";

                string pieVisibility = (GraphPie ? "visible" : "hidden");
                string barVisibility = (GraphBar ? "visible" : "hidden");
                // Undecided sends 0 for both sides. A decision sends 100 for the chosen side and 0
                // for the other, so Result true gives Yes 100 and No 0.
                string truePercent = "0";
                if (Result == true)
                    truePercent = "100";
                string falsePercent = "0";
                if (Result == false)
                    falsePercent = "100";

                // Both graphs get labels and percentages every time; only the visibility argument
                // differs between them.
                txt += $"setBarGraphVisibility('{barVisibility}', '{jsEscape(TextTrue)}', {truePercent}, '{jsEscape(TextFalse)}', {falsePercent});";
                txt += $"setPieGraphVisibility('{pieVisibility}', '{jsEscape(TextTrue)}', {truePercent}, '{jsEscape(TextFalse)}', {falsePercent});";

                return txt;
            }
        }
        #endregion

     
        #endregion
    }
}
