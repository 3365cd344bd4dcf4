/*
 * Holds a file's short name, full path and size text. Only setting FileName raises a change
 * notification. Equality compares all three fields, and the hash code combines the same three, so
 * two instances that are Equal always hash alike.
 */
using Velrorel.MvvmFramework;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class BiztaxFileInfoAndSize : PropertyChangedBase, IBiztaxFileInfoAndSize
    {
        private string _fileName;
        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                NotifyOfPropertyChange("FileName");
            }
        }

        public string FullFileName { get; set; }
        public string Size { get; set; }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so an instance of a derived class never equals a
            // BiztaxFileInfoAndSize.
            if (obj.GetType() != typeof(BiztaxFileInfoAndSize)) return false;
            return Equals((BiztaxFileInfoAndSize)obj);
        }

        public bool Equals(BiztaxFileInfoAndSize other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.FileName, FileName) && Equals(other.FullFileName, FullFileName) && Equals(other.Size, Size);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null field counts as 0. Multiplying by 397 and XORing mixes the fields in
                // order. Unchecked lets the product wrap instead of throwing on overflow, even in
                // a checked build.
                int result = (FileName != null ? FileName.GetHashCode() : 0);
                result = (result * 397) ^ (FullFileName != null ? FullFileName.GetHashCode() : 0);
                result = (result * 397) ^ (Size != null ? Size.GetHashCode() : 0);
                return result;
            }
        }
    }


}
