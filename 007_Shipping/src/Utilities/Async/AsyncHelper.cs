/*
 * Blocks the calling thread until a task or async delegate finishes. An AggregateException is
 * replaced by its first inner exception, so callers catch the real error type.
 */
using System;
using System.Threading.Tasks;

namespace Shipping.Utilities.Async {
	public static class AsyncHelper {
		public static void RunSync(Func<Task> vrpFunc) {
			try {
				// StartNew runs the delegate on the thread pool, and Unwrap turns the resulting
				// Task<Task> into the inner task being awaited.
				Task.Factory.StartNew(vrpFunc).Unwrap().GetAwaiter().GetResult();
			} catch (AggregateException aggregateException) {
				throw aggregateException.InnerException;
			}
		}

		public static T RunSync<T>(Func<Task<T>> vrpFunc) {
			try {
				return Task.Factory.StartNew(vrpFunc).Unwrap().GetAwaiter().GetResult();
			} catch (AggregateException aggregateException) {
				throw aggregateException.InnerException;
			}
		}

		public static T WaitForTask<T>(Task<T> vrpTask) {
			try {
				// Result wraps failures in AggregateException, which the catch below unwraps.
				return vrpTask.Result;
			} catch (AggregateException aggregateException) {
				throw aggregateException.InnerException;
			}
		}

		public static void WaitForTask(Task vrpTask) {
			try {
				vrpTask.Wait();
			} catch (AggregateException aggregateException) {
				throw aggregateException.InnerException;
			}
		}
	}
}
