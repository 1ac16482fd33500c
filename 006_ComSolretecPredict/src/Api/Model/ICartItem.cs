using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict.Api.Model {

	[Register ("com/solretec/predict/api/model/CartItem", "", "Com.Solretec.Predict.Api.Model.ICartItemInvoker")]
	public partial interface ICartItem : IJavaObject, IDisposable, IJavaPeerable {
	}
}
