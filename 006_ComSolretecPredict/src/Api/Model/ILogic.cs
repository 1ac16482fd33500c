using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict.Api.Model {

	[Register ("com/solretec/predict/api/model/Logic", "", "Com.Solretec.Predict.Api.Model.ILogicInvoker")]
	public partial interface ILogic : IJavaObject, IDisposable, IJavaPeerable {
	}
}
