// A short caller of LibDecision: it plays the part of an app's web view. It keeps the page that
// ChangeHtml hands over and every script that RunJavascript sends, in order, and writes them to
// one HTML file that a browser shows in the final state.
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using LibDecision;

if (args.Length < 2)
{
    Console.Error.WriteLine("usage: dotnet run --project 001_LibDecision/example -- <subject> <action> [output folder]");
    return 1;
}
string outDir = args.Length > 2 ? args[2] : Directory.GetCurrentDirectory();

DecisionFile.GetTempFileNameMethod = bytes =>
{
    string path = Path.GetTempFileName();
    File.WriteAllBytes(path, bytes);
    return path;
};

string page = null;
var scripts = new StringBuilder();
var decision = new DecisionFile();
// A new page starts with none of the earlier scripts run on it.
decision.ChangeHtml += html => { page = html; scripts.Clear(); };
decision.RunJavascript += js => scripts.AppendLine(js);

decision.QuestionSubject = args[0];
decision.QuestionAction = args[1];
decision.CaseMode = CaseModes.Title;
decision.FontBold = true;
decision.FontSize = 24;
decision.BgGradient = new Gradient(90, "#fdf6e3", "#9cc9f5");
decision.GraphBar = true;
decision.GraphPie = true;
decision.Decide();
Console.WriteLine(decision.ResultText);

string htmlPath = Path.Combine(outDir, "decision.html");
File.WriteAllText(htmlPath, page + "<script>\n" + scripts + "</script>\n");
decision.FileName = Path.Combine(outDir, "decision.xml");
using (var file = File.Create(decision.FileName))
    new XmlSerializer(typeof(DecisionFile)).Serialize(file, decision);
Console.WriteLine($"page: {htmlPath}");
Console.WriteLine($"decision file: {decision.FileName}");
return 0;
