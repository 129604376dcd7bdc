// Stand-in for Revit's API, which is not to be had here: a plain host that holds a document and
// its elements and runs an external command on it. Only what BriviRel calls is here.
using System.Collections.Generic;

namespace Autodesk.Revit
{
   public enum Result
   {
      Succeeded,
      Failed,
      Cancelled
   }

   /// <summary>
   /// What Revit runs when the user picks the command.
   /// </summary>
   public interface IExternalCommand
   {
      Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
   }

   public class ExternalCommandData
   {
      public Application Application { get; set; }
   }

   public class ElementSet
   {
   }

   public class Application
   {
      public Document ActiveDocument { get; set; }
   }

   public class Document
   {
      public string PathName { get; set; }

      public IList<Element> Elements { get; } = new List<Element>();
   }

   /// <summary>
   /// Each element gets an id of its own when it is made.
   /// </summary>
   public class Element
   {
      static int s_last_id;

      public int Id { get; } = ++s_last_id;

      public string Name { get; set; }

      public Elements.Level Level { get; set; }
   }
}

namespace Autodesk.Revit.Elements
{
   public class Level : Element
   {
   }

   public class View : Element
   {
   }
}

namespace Autodesk.Revit.Geometry
{
   public class Options
   {
      public bool IncludeNonVisibleObjects { get; set; }
   }
}
