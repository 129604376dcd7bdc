using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit;
using Autodesk.Revit.Elements;
using BriviRel;
using Xunit;

public class ExportCommandTests
{
    public enum Finish { Matt, Gloss }

    public class Door : Element
    {
        public bool IsExterior { get; set; }
        public int Panels { get; set; }
        public double Width { get; set; }
        public Finish Finish { get; set; }
        public string Mark { get; set; }
        public Uri Catalogue { get; set; }
    }

    // Presses the progress window's Cancel button while its properties are read.
    public class CancellingElement : Element
    {
        public string Press
        {
            get
            {
                Form form = System.Windows.Forms.Application.OpenForms.OfType<ProgressForm>().Single();
                form.Invoke(new MethodInvoker(() => form.Controls.OfType<Button>().Single().PerformClick()));
                return "pressed";
            }
        }
    }

    public class FaultyElement : Element
    {
        /// <summary>
        /// Reading this property throws, which the export must report as Failed rather than let
        /// escape.
        /// </summary>
        public string Broken => throw new InvalidOperationException("no value");
    }

    static Result Run(Document document, out string message)
    {
        message = null;
        // The command is disposed once Execute returns, whatever the result.
        using (var command = new LcRevitExportCommand())
        {
            // Execute is reached through the interface, the same way the host calls it.
            IExternalCommand external = command;
            var data = new ExternalCommandData { Application = new Autodesk.Revit.Application { ActiveDocument = document } };
            return external.Execute(data, ref message, new ElementSet());
        }
    }

    static Document NewDocument(params Element[] elements)
    {
        // A fresh GUID file name keeps each test's .nwc output separate from the others'.
        var document = new Document { PathName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rvt") };
        foreach (Element element in elements)
            document.Elements.Add(element);
        return document;
    }

    [Fact]
    public void ExportWritesAGroupPerLevelWithItsElementsAndTheirTypedProperties()
    {
        var ground = new Level { Name = "Ground" };
        var roof = new Level { Name = "Roof" };
        // Back, built below, leaves Mark and Catalogue null, and its node lists neither, so
        // null-valued properties are left out.
        var front = new Door { Name = "Front", Level = ground, IsExterior = true, Panels = 2, Width = 0.9, Finish = Finish.Gloss, Mark = "D1", Catalogue = new Uri("http://localhost/doors") };
        var hatch = new Element { Name = "Hatch", Level = roof };
        var back = new Door { Name = "Back", Level = ground, Width = 0.75 };
        var site = new Element { Name = "Site" };
        Document document = NewDocument(front, hatch, back, site);

        string message;
        Assert.Equal(Result.Succeeded, Run(document, out message));

        string written = Path.ChangeExtension(document.PathName, "nwc");
        // A node's own declared properties come first, then the inherited Id, Name and Level.
        // Level is written as its ToString text, and Site, having no level, has no Level line.
        // Width 0.9 passes through unchanged because the default unit is metres.
        string expected = string.Join(Environment.NewLine,
            "units eNWC_LINEAR_METERS",
            "group Ground",
            "  node Front",
            "    eNWC_BOOLEAN IsExterior = True",
            "    eNWC_INT Panels = 2",
            "    eNWC_REAL Width = 0.9",
            "    eNWC_ENUM Finish = Gloss",
            "    eNWC_STRING Mark = D1",
            "    eNWC_STRING Catalogue = http://localhost/doors",
            "    eNWC_INT Id = " + front.Id,
            "    eNWC_STRING Name = Front",
            "    eNWC_STRING Level = " + ground,
            "  node Back",
            "    eNWC_BOOLEAN IsExterior = False",
            "    eNWC_INT Panels = 0",
            "    eNWC_REAL Width = 0.75",
            "    eNWC_ENUM Finish = Matt",
            "    eNWC_INT Id = " + back.Id,
            "    eNWC_STRING Name = Back",
            "    eNWC_STRING Level = " + ground,
            "group Roof",
            "  node Hatch",
            "    eNWC_INT Id = " + hatch.Id,
            "    eNWC_STRING Name = Hatch",
            "    eNWC_STRING Level = " + roof,
            "group No Level",
            "  node Site",
            "    eNWC_INT Id = " + site.Id,
            "    eNWC_STRING Name = Site",
            "");
        Assert.Equal(expected, File.ReadAllText(written));
        File.Delete(written);
    }

    [Fact]
    public void TheSettingsChooseTheUnitAndWhetherElementsCarryProperties()
    {
        string config = typeof(LcRevitExportCommand).Assembly.Location + ".config";
        string settings = File.ReadAllText(config);
        // Rewrites the shared config beside the assembly to select feet and turn every "true" to
        // "false"; the finally block restores it so later runs see the original.
        File.WriteAllText(config, settings.Replace("eNWC_LINEAR_METERS", "eNWC_LINEAR_FEET").Replace("\"true\"", "\"false\""));
        try
        {
            Document document = NewDocument(new Element { Name = "Bare" });

            string message;
            Assert.Equal(Result.Succeeded, Run(document, out message));

            string written = Path.ChangeExtension(document.PathName, "nwc");
            // With properties off, the node carries no property lines at all.
            Assert.Equal(string.Join(Environment.NewLine, "units eNWC_LINEAR_FEET", "group No Level", "  node Bare", ""), File.ReadAllText(written));
            File.Delete(written);
        }
        finally
        {
            File.WriteAllText(config, settings);
        }
    }

    [Fact]
    public void CancelPressedDuringTheExportWritesNoFile()
    {
        Document document = NewDocument(new CancellingElement { Name = "First" }, new Element { Name = "Second" });

        string message;
        // Second is never reached in practice, since the cancel comes while First is read, and no
        // file may be left behind.
        Assert.Equal(Result.Cancelled, Run(document, out message));

        Assert.False(File.Exists(Path.ChangeExtension(document.PathName, "nwc")));
    }

    [Fact]
    public void AnElementThatCannotBeReadFailsTheExportWithTheReason()
    {
        Document document = NewDocument(new FaultyElement { Name = "Faulty" });

        string message;
        Assert.Equal(Result.Failed, Run(document, out message));

        Assert.NotEmpty(message);
        Assert.False(File.Exists(Path.ChangeExtension(document.PathName, "nwc")));
    }
}
