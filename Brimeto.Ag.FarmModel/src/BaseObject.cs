using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// The base for all persisted objects.
    /// </summary>
    public class BaseObject
    {
        /// <summary>
        /// Construct object with the "Key". Key is a unique string, and is left up to individual clients what the key is exactly.
        /// Can be a meaningful string, or a GUID.
        /// </summary>
        public BaseObject(string key)
        {
            // Key is stored as given; a null key makes GetHashCode throw, since it calls
            // Key.GetHashCode directly.
            Key = key;
            Properties = new List<KeyValuePair<string, object>>();
        }

        /// <summary>
        /// A unique identifier for this object.
        /// </summary>
        [Key]
        [Required]
        public string Key { get; private set; }

        /// <summary>
        /// The human readable name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Used for external programs for a cross-reference. Useful for XREF back to an external database, or
        /// another self-contained data store such as the Farm Equipment Profile or Fuel Finder databases.
        /// </summary>
        public string XREF { get; set; }

        /// <summary>
        /// Used for external programs. Can be used to identify who provided the XREF.
        /// </summary>
        public string XREFProvider { get; set; }

        /// <summary>
        /// Optional to provide alternative unique identifier.
        /// </summary>
        public Guid? Guid { get; set; }

        /// <summary>
        /// Optional. If not provided, the object is assumed not to have any modifications. If provided, all modifications
        /// should also be updated.
        /// </summary>
        public System.DateTime? UpdatedUTC { get; set; }

        /// <summary>
        /// Whether this object is deleted or not. When true, the object can be further restricted to not considered at
        /// all by the Deleted, Alive, WithDeleted and TotalCount properties on IIsDeletedSet.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Handles name/value pair extenstions to a variety of objects. Allows applications to store existing non-standard
        /// date for built in objects, avoiding the time and complexity of adding new "Custom" objects to the data model. Example,
        /// product density for a fertilizer, whose units are set to match the application.
        /// </summary>
        public List<KeyValuePair<string, object>> Properties { get; set; }

        /// <summary>
        /// Two BaseObjects are equal when their Keys match, regardless of type or other fields, so
        /// a Farm and a Field with the same key compare equal.
        /// </summary>
        public static bool operator ==(BaseObject lhs, BaseObject rhs)
        {
            // Object は参照比較する
            if ((object) lhs == null || (object) rhs == null)
                return ((object) lhs == (object) rhs); // ref. http://msdn.microsoft.com/ja-jp/library/ms173147(v=vs.80).aspx
            // キーを比較する
            return (lhs.Key == rhs.Key);
        }

        public static bool operator !=(BaseObject lhs, BaseObject rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Must agree with operator == and GetHashCode, because HashSet and Dictionary rely on
        /// Equals and hash together; all three use Key only.
        /// </summary>
        public override bool Equals(Object obj)
        {
            return ((obj is BaseObject) && (((BaseObject)obj).Key == this.Key));
        }

        public override int GetHashCode()
        {
            // Throws NullReferenceException when Key is null, so keyed objects in hash collections
            // need a non-null key.
            return (this.Key.GetHashCode());
        }
    }
}
