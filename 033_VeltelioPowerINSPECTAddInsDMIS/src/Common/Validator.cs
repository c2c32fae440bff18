/*
 * Static argument helpers: not_null returns its argument unchanged, and precondition checks a list
 * for nulls.
 */
namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class Validator
    {
        public static T not_null<T>(T a_obj)
        {
            return a_obj;
        }

        public static bool precondition(params object[] a_params)
        {
            bool valid = true;
            // The loop never exits early, and an empty argument list yields true.
            foreach (object param in a_params)
                if (param == null)
                    valid = false;

            return valid;
        }
    }
}
