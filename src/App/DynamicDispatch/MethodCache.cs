using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

namespace App.DynamicDispatch {
	internal sealed partial class MethodCache: IDisposable {
		public static volatile MethodCache Singleton;
		private static readonly object syncRoot = new object();
		private ReaderWriterLock cacheLock;
		private Dictionary<int, IMethodInvoker> invokers;
		private MethodTable methodTable;
		private DynamicTypeFactory typeFactory;
		public static MethodCache Instance {
			get {
				if (Singleton == null) {
					try {
						Monitor.Enter(syncRoot);
						if (Singleton == null) {
							Singleton = new MethodCache();
							GC.SuppressFinalize(Singleton);
						}
					}
					finally {
						Monitor.Exit(syncRoot);
					}
				}
				return Singleton;
			}
		}
		private MethodCache() {
			cacheLock = new ReaderWriterLock();
			invokers = new Dictionary<int, IMethodInvoker>();
			methodTable = new MethodTable();
			typeFactory = new DynamicTypeFactory();
			GC.SuppressFinalize(methodTable);
		}
		~MethodCache() => Dispose(false);
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		private void Dispose(bool disposing) {
			if (disposing) invokers.Clear();
		}
		public static object Invoke(int methodIndex, object target, params object[] arguments) {
			IMethodInvoker invoker = null;
			try {
				invoker = Instance.GetInvoker(methodIndex);
			}
			catch (Exception innerException) {
				throw new InvalidOperationException(string.Format(StringCrypt.Decrypt("", 63014), methodIndex, innerException.Message), innerException);
			}
			try {
				return invoker.Invoke(target, arguments);
			}
			catch (TargetInvocationException ex) {
				if (ex.InnerException != null) throw ex.InnerException;
				throw;
			}
		}
		public static Stream OpenStream(string streamName) => LoadStream(streamName);
		private static Stream LoadStream(string streamName) => XorStreamDecoder.DecodeStream(typeof(MethodCache).Assembly.GetManifestResourceStream(streamName));
		private IMethodInvoker GetInvoker(int methodIndex) {
			cacheLock.AcquireReaderLock(-1);
			try {
				IMethodInvoker value;
				if (invokers.TryGetValue(methodIndex, out value)) return value;
				var lockCookie = cacheLock.UpgradeToWriterLock(-1);
				try {
					if (invokers.TryGetValue(methodIndex, out value)) return value;
					value = BuildInvoker(methodIndex);
					return value;
				}
				finally {
					cacheLock.DowngradeFromWriterLock(ref lockCookie);
				}
			}
			finally {
				cacheLock.ReleaseReaderLock();
			}
		}
		private IMethodInvoker BuildInvoker(int methodIndex) {
			MethodEntry entry = methodTable.GetEntry(methodIndex);
			try {
				var value = DelegateFactory.CreateInvoker(typeFactory, entry);
				if (entry.IsAbstractMember) invokers[methodIndex] = value;
				return value;
			}
			catch (Exception innerException) {
				throw new InvalidOperationException(string.Format(StringCrypt.Decrypt("", 59657), methodIndex, innerException.ToString()), innerException);
			}
		}
	}
}
