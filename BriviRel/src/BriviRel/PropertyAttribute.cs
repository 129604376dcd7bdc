/*
 * Owns one native block holding a property attribute handle, created in the constructor and freed
 * by Dispose or by the finalizer.
 */
using System;
using System.Runtime.InteropServices;
namespace BriviRel
{
   unsafe class PropertyAttribute : IDisposable
   {
      LcNwcPropertyAttribute* data;

      public PropertyAttribute()
      {
         // Allocates sizeof(LcNwcPropertyAttribute) bytes, which is 8 by that struct's Size, and
         // stores the handle from LiNwcPropertyAttributeCreate in them. If the allocation returns
         // null, data and Attribute stay null. If creation throws, the block is deleted before the
         // exception is rethrown.
         LcNwcPropertyAttribute* temp = (LcNwcPropertyAttribute*)NativeMethods.@new((ulong)sizeof(LcNwcPropertyAttribute));

         try
         {
            if (temp != null)
            {
               *(LcNwcAttribute__Handle**)temp = NativeMethods.LiNwcPropertyAttributeCreate();

               data = temp;
            }
            else
               data = null;
         }
         catch
         {
            NativeMethods.delete(temp);
            throw;
         }
      }
      ~PropertyAttribute()
      {
         Dispose(false);
      }

      void Release()
      {
         if (data != null)
         {
            NativeMethods.LiNwcAttributeDestroy(*(LcNwcAttribute__Handle**)data);

            NativeMethods.delete(data);
         }
      }

      /// <summary>
      /// The disposing path runs the native destructor and then deletes the block. The finalizer
      /// path destroys the handle through Release instead.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
      {
         if (disposing)
         {
            if (data != null)
            {
               NativeMethods.LcNwcPropertyAttribute__Dtor(data);

               NativeMethods.delete(data);
            }
         }
         else
         {
            Release();
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      public LcNwcPropertyAttribute* Attribute =>  data;
   }
}
