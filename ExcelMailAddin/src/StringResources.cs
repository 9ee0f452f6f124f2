// The add-in hides these strings from a reader, and this checkout does not hold them. Nothing here
// decodes them: each number stands for its own stand-in token ("S" and the number), the same token for
// the same number in both methods, usable as a config section, group or property name.
namespace StringResources
{
    public static class ResourceLookup
    {
        public static string GetString(int id)
        {
            return "S" + id;
        }

        public static string lnfZkZe0Ch(int id)
        {
            return GetString(id);
        }
    }
}
