using System;

namespace App.DynamicDispatch {
	internal sealed class DelegateInvoker: IMethodInvoker {
		private Delegate target;
		public DelegateInvoker(Delegate method) => target = method;
		public object Invoke(object instance, object[] arguments) => target.DynamicInvoke(arguments);
	}
}
