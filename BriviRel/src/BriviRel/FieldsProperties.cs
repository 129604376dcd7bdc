/*
 * Builds, for each runtime type, a list of the public readable instance properties that can be
 * exported, each with its getter and a data type tag. GetFields looks the type up in a cache. On a
 * miss, GetFieldsI fills a new list by reflection, and later calls for any object of that exact
 * type return the same list without reflecting again.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace BriviRel
{
   /// <summary>
   /// One exportable property: its name, the getter to invoke on an instance, and the tag chosen
   /// from its property type.
   /// </summary>
   class Field
   {
      public string m_name;
      public MethodInfo m_method;
      public LtNwcDataType__tag m_type;
   }

   class FieldsProperties
   {
      public List<Field> GetFields(object instance)
      {
         List<Field> fields = null;

         Type currtype = instance.GetType();
         // The cache is keyed by the exact runtime type, so a derived class gets its own entry.
         // The list returned is shared, so a caller that changes it changes every later result for
         // that type.
         if (!cache.TryGetValue(currtype, out fields))
         {
            //save on temporal list.
            fields = new List<Field>();
            cache.Add(currtype, fields);

            GetFieldsI(currtype, fields);
         }

         return fields;
      }

      private void GetFieldsI(Type type, List<Field> into)
      {
         PropertyInfo[] list = type.GetProperties();
         int length = (list != null) ? list.Length : 0;

         MethodInfo method = null;
         ParameterInfo[] para_info = null;

         for (int i = 0; i < length; i++)
         {
            PropertyInfo info = list[i];
            method = info.GetGetMethod();

            para_info = (method != null) ? method.GetParameters() : null;

            // Keeps only getters that are public, non-static and non-abstract. GetGetMethod
            // returns null when a property has no public getter, which drops that property.
            if (method != null && !method.IsStatic && method.IsPublic && !method.IsAbstract)
            {
               if (para_info == null || para_info.Length == 0) //Is a property without parameters.
               {
                  LtNwcDataType__tag DataType = 0;
                  Type propType = info.PropertyType;

                  if (propType == typeof(bool))
                     DataType = LtNwcDataType__tag.eNWC_BOOLEAN;
                  else
                     if (propType == typeof(int))
                        DataType = LtNwcDataType__tag.eNWC_INT;
                     else
                        if (propType == typeof(double))
                           DataType = LtNwcDataType__tag.eNWC_REAL;
                        else
                           if (propType == typeof(string))
                              DataType = LtNwcDataType__tag.eNWC_STRING;
                           else
                              if (propType.IsClass == false)
                              {
                                 // A value type is kept only if its BaseType is System.Enum;
                                 // float, long and Nullable<int> have BaseType ValueType and are
                                 // skipped. Reference types other than string skip this branch
                                 // entirely and are added with DataType left at 0.
                                 Type baseType = propType.BaseType;
                                 if (baseType == null || baseType != typeof(Enum))
                                    continue;   //not export!!
                                 else
                                    DataType = LtNwcDataType__tag.eNWC_ENUM;
                              }

                  // These two names are dropped on every type, whatever their property type.
                  if (info.Name == "IsReadOnly" || info.Name == "Pinned") //Exclude some known properties.
                     continue;//not export!!

                  Field f = new Field();
                  {
                     f.m_name = info.Name;
                     f.m_method = method;
                     f.m_type = DataType;
                  }
                  into.Add(f);
               }
            }
         }
      }
      readonly Dictionary<Type, List<Field>> cache = new Dictionary<Type, List<Field>>();
   }
}
