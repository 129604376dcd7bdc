// Does Revit's part and no more: builds a document in the Revit stand-in, runs BriviRel's export
// command on it and prints the result and the scene file written beside the document.
using System;
using System.IO;
using Autodesk.Revit;
using Autodesk.Revit.Elements;

enum WallFunction { Interior, Exterior }

class Wall : Element
{
   public double Height { get; set; }
   public bool Structural { get; set; }
   public WallFunction Function { get; set; }
}

static class Program
{
   static void Main()
   {
      var ground = new Level { Name = "Ground Floor" };
      var first = new Level { Name = "First Floor" };
      var document = new Document { PathName = Path.Combine(Path.GetTempPath(), "Example.rvt") };
      document.Elements.Add(new Wall { Name = "Wall 1", Level = ground, Height = 3.0, Structural = true, Function = WallFunction.Exterior });
      document.Elements.Add(new Wall { Name = "Wall 2", Level = ground, Height = 2.5 });
      document.Elements.Add(new Wall { Name = "Wall 3", Level = first, Height = 2.7 });
      document.Elements.Add(new Element { Name = "Site" });

      IExternalCommand command = new BriviRel.LcRevitExportCommand();
      string message = null;
      var data = new ExternalCommandData { Application = new Application { ActiveDocument = document } };
      Result result = command.Execute(data, ref message, new ElementSet());

      Console.WriteLine("Result: " + result + (message != null ? " (" + message + ")" : ""));
      string written = Path.ChangeExtension(document.PathName, "nwc");
      if (File.Exists(written))
      {
         Console.WriteLine("Wrote " + written + ":");
         Console.Write(File.ReadAllText(written));
      }
   }
}
