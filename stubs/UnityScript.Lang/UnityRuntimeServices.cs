// A plain stand-in for UnityScript's runtime helpers, so that the game's scripts build and run here.
namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static new bool Equals(object a, object b)
        {
            return object.Equals(a, b);
        }
    }
}
