using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict {

	[Register ("com/solretec/predict/PredictInternal", "", "Com.Solretec.Predict.IPredictInternalInvoker")]
	public partial interface IPredictInternal : IJavaObject, IDisposable, IJavaPeerable {
	}
}
