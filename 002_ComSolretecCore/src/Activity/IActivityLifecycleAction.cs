/*
 * Binds the Java interface ActivityLifecycleAction to C#: each member carries its Java name, its
 * JNI signature and the handler that lets Java call a C# implementation through the named invoker
 * type.
 */
using System;
using Android.Runtime;

namespace Com.Solretec.Core.Activity
{
	[Register("com/solretec/core/activity/ActivityLifecycleAction", "", "Com.Solretec.Core.Activity.IActivityLifecycleActionInvoker")]
	public partial interface IActivityLifecycleAction : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		int Priority { [Register ("getPriority", "()I", "GetGetPriorityHandler:Com.Solretec.Core.Activity.IActivityLifecycleActionInvoker, VelriTor.Core")] get; }

		bool Repeatable { [Register ("getRepeatable", "()Z", "GetGetRepeatableHandler:Com.Solretec.Core.Activity.IActivityLifecycleActionInvoker, VelriTor.Core")] get; }

		/// <summary>
		/// The return type in the signature is the nested Java type
		/// ActivityLifecycleAction$ActivityLifecycle, which this binding exposes under a flattened
		/// C# name.
		/// </summary>
		ActivityLifecycleActionActivityLifecycle TriggeringLifecycle { [Register ("getTriggeringLifecycle", "()Lcom/solretec/core/activity/ActivityLifecycleAction$ActivityLifecycle;", "GetGetTriggeringLifecycleHandler:Com.Solretec.Core.Activity.IActivityLifecycleActionInvoker, VelriTor.Core")] get; }
		[Register("execute", "(Landroid/app/Activity;)V", "GetExecute_Landroid_app_Activity_Handler:Com.Solretec.Core.Activity.IActivityLifecycleActionInvoker, VelriTor.Core")]
		void Execute(Android.App.Activity activity);
	}
}
