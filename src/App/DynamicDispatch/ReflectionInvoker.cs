using System;
using System.Reflection;
using System.Reflection.Emit;

namespace App.DynamicDispatch {
	internal sealed class ReflectionInvoker: IMethodInvoker {
		private object instance;
		private string methodName;
		public ReflectionInvoker(string name, object target) {
			instance = target;
			methodName = name;
		}
		public object Invoke(object target, object[] arguments) => ((Delegate)instance.GetType().InvokeMember(methodName, BindingFlags.InvokeMethod, null, instance, new object[]{target})).DynamicInvoke(arguments);
	}
}
