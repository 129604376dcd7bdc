/// <summary>
/// The exporter's own native helpers; the scene library's functions are the other part of this class.
/// </summary>
unsafe static partial class NativeMethods
{
   /// <summary>
   /// Appends the warning and its element id, growing both arrays by one.
   /// </summary>
   internal static void RevitWarnings_AddWarning(RevitWarnings* warnings, std.NativeWarningItem* warning, int elem_id)
   {
      int count = warnings->m_count;
      std.NativeWarningItem** items = (std.NativeWarningItem**)@new((ulong)((count + 1) * sizeof(std.NativeWarningItem*)));
      int* ids = (int*)@new((ulong)((count + 1) * sizeof(int)));

      for (int i = 0; i < count; i++)
      {
         items[i] = warnings->m_items[i];
         ids[i] = warnings->m_element_ids[i];
      }
      items[count] = warning;
      ids[count] = elem_id;

      delete(warnings->m_items);
      delete(warnings->m_element_ids);
      warnings->m_items = items;
      warnings->m_element_ids = ids;
      warnings->m_count = count + 1;
   }
}
