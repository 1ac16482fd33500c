// Stand-in for a Java object seen through an interface (the base that 002's Repository.cs gives IRepository).
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	public partial interface IObject : IJavaObject, IJavaPeerable {
	}
}
