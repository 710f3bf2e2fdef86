using System;
namespace Snippets {
public static class ThreadTools {
    public delegate void RunOnUIThreadFunc(Action action);

    private static RunOnUIThreadFunc uiFunc;

    //call from android unity (unused funcion, here just for compatibility)
    public static void initialize() {
    }

    //call from android unity
    public static void setUIFunc(RunOnUIThreadFunc func) {
        uiFunc = func;
    }

    /// <summary>
    /// Exceptions from act are swallowed, so a failing task neither stops the UI thread or pool nor
    /// reports anything.
    /// </summary>
    private static void runWithNoExceptions(Action act) {
        try {
            act();
        } catch {
            //ignore
        }
    }

    public static void runInUIThread(Action act) {
        // setUIFunc must run first; while uiFunc is null this throws in the caller.
        uiFunc(() => {
            runWithNoExceptions(act);
        });
    }

    public static void runInThreadPool(Action act) {
        System.Threading.ThreadPool.QueueUserWorkItem(state => {
            runWithNoExceptions(act);
        });
    }
}

//end Snippets namespace
}
