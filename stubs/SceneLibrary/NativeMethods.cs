// Stand-in for the native scene library and its C++ helpers, which are not to be had here. A small
// working replacement, compiled into BriviRel: scenes, groups, nodes and property attributes live
// behind counted handles, unit conversion is real, and writing a scene puts a plain-text tree of
// its unit, groups, nodes and typed properties into the file (the real file format is not to be had).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

unsafe static partial class NativeMethods
{
   /// <summary>
   /// What a handle stands for. A CreateRef adds a reference, a Destroy drops one, and at zero the
   /// object lets go of what it holds and its handle is freed.
   /// </summary>
   abstract class Counted
   {
      int m_refs = 1;

      public void AddRef()
      {
         m_refs++;
      }

      public bool Release()
      {
         if (--m_refs > 0)
            return false;
         Free();
         return true;
      }

      protected virtual void Free()
      {
      }
   }

   class Property
   {
      public string m_name;
      public LtNwcDataType__tag m_type;
      public object m_value;
   }

   class Attribute : Counted
   {
      public readonly List<Property> m_properties = new List<Property>();
   }

   class Node : Counted
   {
      public string m_name;
      public readonly List<IntPtr> m_attributes = new List<IntPtr>();

      protected override void Free()
      {
         m_attributes.ForEach(Destroy);
      }
   }

   class Group : Node
   {
      public readonly List<IntPtr> m_children = new List<IntPtr>();

      protected override void Free()
      {
         base.Free();
         m_children.ForEach(Destroy);
      }
   }

   class Scene
   {
      public LtNwcLinearUnits__tag m_units = LtNwcLinearUnits__tag.eNWC_LINEAR_METERS;
      public readonly List<IntPtr> m_roots = new List<IntPtr>();
   }

   static IntPtr NewHandle(object target)
   {
      return GCHandle.ToIntPtr(GCHandle.Alloc(target));
   }

   static T Target<T>(void* handle)
   {
      return (T)GCHandle.FromIntPtr((IntPtr)handle).Target;
   }

   static IntPtr CreateRef(IntPtr handle)
   {
      Target<Counted>((void*)handle).AddRef();
      return handle;
   }

   static void Destroy(IntPtr handle)
   {
      if (Target<Counted>((void*)handle).Release())
         GCHandle.FromIntPtr(handle).Free();
   }

   // ---------------------------------------------------------------------------------------------
   // C++ helpers
   // ---------------------------------------------------------------------------------------------

   internal static void* @new(ulong size)
   {
      return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
   }

   internal static void delete(void* block)
   {
      if (block != null)
         Marshal.FreeHGlobal((IntPtr)block);
   }

   internal static void LcNwcPropertyAttribute__Dtor(LcNwcPropertyAttribute* attribute)
   {
      LiNwcAttributeDestroy(*(LcNwcAttribute__Handle**)attribute);
   }

   internal static void LcLMatrix4f__operator_assign(LcLMatrix4f* target, c.NativeMatrix4d* source)
   {
      Buffer.MemoryCopy(source, target, 128, 128);
   }

   // ---------------------------------------------------------------------------------------------
   // attributes
   // ---------------------------------------------------------------------------------------------

   internal static LcNwcAttribute__Handle* LiNwcPropertyAttributeCreate()
   {
      return (LcNwcAttribute__Handle*)NewHandle(new Attribute());
   }

   internal static LcNwcAttribute__Handle* LiNwcAttributeCreateRef(LcNwcAttribute__Handle* attribute)
   {
      return (LcNwcAttribute__Handle*)CreateRef((IntPtr)attribute);
   }

   internal static void LiNwcAttributeDestroy(LcNwcAttribute__Handle* attribute)
   {
      Destroy((IntPtr)attribute);
   }

   static void AddProperty(LcNwcAttribute__Handle* attribute, char* name, LtNwcDataType__tag type, object value)
   {
      Target<Attribute>(attribute).m_properties.Add(new Property { m_name = new string(name), m_type = type, m_value = value });
   }

   internal static void LiNwcPropertyAttributeAddBoolean(LcNwcAttribute__Handle* attribute, char* name, bool value)
   {
      AddProperty(attribute, name, LtNwcDataType__tag.eNWC_BOOLEAN, value);
   }

   internal static void LiNwcPropertyAttributeAddInt(LcNwcAttribute__Handle* attribute, char* name, int value)
   {
      AddProperty(attribute, name, LtNwcDataType__tag.eNWC_INT, value);
   }

   internal static void LiNwcPropertyAttributeAddReal(LcNwcAttribute__Handle* attribute, char* name, double value)
   {
      AddProperty(attribute, name, LtNwcDataType__tag.eNWC_REAL, value);
   }

   internal static void LiNwcPropertyAttributeAddString(LcNwcAttribute__Handle* attribute, char* name, char* value)
   {
      AddProperty(attribute, name, LtNwcDataType__tag.eNWC_STRING, new string(value));
   }

   /// <summary>
   /// An enumerated value, given by the name of its member.
   /// </summary>
   internal static void LiNwcPropertyAttributeAddEnum(LcNwcAttribute__Handle* attribute, char* name, char* value)
   {
      AddProperty(attribute, name, LtNwcDataType__tag.eNWC_ENUM, new string(value));
   }

   // ---------------------------------------------------------------------------------------------
   // nodes and groups
   // ---------------------------------------------------------------------------------------------

   internal static LcNwcNode__Handle* LiNwcNodeCreate()
   {
      return (LcNwcNode__Handle*)NewHandle(new Node());
   }

   internal static LcNwcNode__Handle* LiNwcGroupCreate()
   {
      return (LcNwcNode__Handle*)NewHandle(new Group());
   }

   internal static LcNwcNode__Handle* LiNwcNodeCreateRef(LcNwcNode__Handle* node)
   {
      return (LcNwcNode__Handle*)CreateRef((IntPtr)node);
   }

   internal static void LiNwcNodeDestroy(LcNwcNode__Handle* node)
   {
      Destroy((IntPtr)node);
   }

   internal static void LiNwcNodeSetName(LcNwcNode__Handle* node, char* name)
   {
      Target<Node>(node).m_name = new string(name);
   }

   /// <summary>
   /// The node keeps its own reference to the attribute.
   /// </summary>
   internal static void LiNwcNodeAddAttribute(LcNwcNode__Handle* node, LcNwcAttribute__Handle* attribute)
   {
      Target<Node>(node).m_attributes.Add(CreateRef((IntPtr)attribute));
   }

   /// <summary>
   /// The group keeps its own reference to the child.
   /// </summary>
   internal static void LiNwcGroupAddNode(LcNwcNode__Handle* group, LcNwcNode__Handle* node)
   {
      Target<Group>(group).m_children.Add(CreateRef((IntPtr)node));
   }

   // ---------------------------------------------------------------------------------------------
   // scenes and units
   // ---------------------------------------------------------------------------------------------

   /// <summary>
   /// The scene's 16 bytes hold the handle of what stands behind it.
   /// </summary>
   internal static LcNwcScene* LiNwcSceneCreate()
   {
      LcNwcScene* scene = (LcNwcScene*)@new(16UL);
      *(IntPtr*)scene = NewHandle(new Scene());
      return scene;
   }

   /// <summary>
   /// Drops the scene's references to its nodes and frees the scene.
   /// </summary>
   internal static void LiNwcSceneDestroy(LcNwcScene* scene)
   {
      GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)scene);
      ((Scene)handle.Target).m_roots.ForEach(Destroy);
      handle.Free();
      delete(scene);
   }

   internal static void LiNwcSceneSetLinearUnits(LcNwcScene* scene, LtNwcLinearUnits__tag units)
   {
      Target<Scene>(*(void**)scene).m_units = units;
   }

   internal static void LiNwcSceneAddNode(LcNwcScene* scene, LcNwcNode__Handle* node)
   {
      Target<Scene>(*(void**)scene).m_roots.Add(CreateRef((IntPtr)node));
   }

   /// <summary>
   /// Writes the scene as an indented text tree: the unit, then each node with its properties.
   /// </summary>
   internal static void LiNwcSceneWriteFile(LcNwcScene* scene, char* filename)
   {
      Scene target = Target<Scene>(*(void**)scene);
      StringBuilder text = new StringBuilder();
      text.AppendLine("units " + target.m_units);
      foreach (IntPtr root in target.m_roots)
         WriteNode(text, Target<Node>((void*)root), 0);
      File.WriteAllText(new string(filename), text.ToString());
   }

   static void WriteNode(StringBuilder text, Node node, int depth)
   {
      string indent = new string(' ', depth * 2);
      Group group = node as Group;
      text.AppendLine(indent + (group != null ? "group " : "node ") + node.m_name);
      foreach (IntPtr attribute in node.m_attributes)
         foreach (Property property in Target<Attribute>((void*)attribute).m_properties)
            text.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}  {1} {2} = {3}", indent, property.m_type, property.m_name, property.m_value));
      if (group != null)
         foreach (IntPtr child in group.m_children)
            WriteNode(text, Target<Node>((void*)child), depth + 1);
   }

   // The length of each unit in metres and its abbreviation, in LtNwcLinearUnits__tag order.
   static readonly double[] s_metres = { 1.0, 0.01, 0.001, 1000.0, 0.3048, 0.0254, 0.9144, 1609.344 };
   static readonly string[] s_abbreviations = { "m", "cm", "mm", "km", "ft", "in", "yd", "mi" };
   static readonly IntPtr[] s_native_abbreviations = new IntPtr[s_abbreviations.Length];

   internal static double LiNwcSceneConvertLinearUnit(double value, LtNwcLinearUnits__tag from, LtNwcLinearUnits__tag to)
   {
      return value * s_metres[(int)from] / s_metres[(int)to];
   }

   /// <summary>
   /// The text is the library's own and lives as long as the process.
   /// </summary>
   internal static char* LiNwcSceneGetLinearUnitAbbreviation(LtNwcLinearUnits__tag units)
   {
      lock (s_native_abbreviations)
      {
         if (s_native_abbreviations[(int)units] == IntPtr.Zero)
            s_native_abbreviations[(int)units] = Marshal.StringToHGlobalUni(s_abbreviations[(int)units]);
         return (char*)s_native_abbreviations[(int)units];
      }
   }
}
