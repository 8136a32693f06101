/*
 * Lets print-page handlers draw a whole multi-page job on one worker thread, calling NextPage
 * between pages, instead of returning once per page. BeginPrint creates two auto-reset events and
 * the worker. The first OnPrintPage starts it, and each later one signals nextPageReady. Every
 * OnPrintPage then blocks on pageDone until NextPage or the end of the handlers releases it.
 * EndPrint closes both events.
 */
using System;
using System.Threading;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;

namespace PrintC
    {

        public class PrintDoc : PrintDocument
        {
            /// <summary>
            /// The args are passed by ref to the eRef field, so after NextPage returns the
            /// handler's parameter already refers to the new page's args.
            /// </summary>
            public delegate void PrintPagesEventHandler(object Sender, ref PrintPageEventArgs e);
            public event PrintPagesEventHandler PrintPages
            {
                // Synchronized accessors lock the instance, so handlers can be added or removed
                // from several threads.
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    this.handlers = (PrintPagesEventHandler)System.
                        Delegate.Combine(this.handlers,value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {

                    this.handlers = (PrintPagesEventHandler)System.
                        Delegate.Remove(this.handlers, value);
                }
            }

            protected override void OnPrintPage(PrintPageEventArgs e)
            {
                this.eRef = e;

                // PagesPrinted is 0 only on the first page of a job, which starts the worker.
                if (this.PagesPrinted == 0)
                {
                    this.handlerThread.Start();
                }
                else
                {
                    this.nextPageReady.Set();
                }
                this.PagesPrinted++;
                // Holds the print loop until the worker finishes this page.
                this.pageDone.WaitOne();
            }
            private EventWaitHandle pageDone;
            private EventWaitHandle nextPageReady;
            private int PagesPrinted;
            private PrintDoc.PrintPagesEventHandler handlers;

            public PrintDoc()
            {
                this.BeginPrint += new PrintEventHandler(this.PrintDoc_BeginPrint);
                this.EndPrint += new PrintEventHandler(this.PrintDoc_EndPrint);
            }
            private Thread handlerThread;
            private PrintPageEventArgs eRef;

            private void PrintDoc_BeginPrint(object sender, PrintEventArgs e)
            {
                this.pageDone = new EventWaitHandle(false, EventResetMode.AutoReset);
                this.nextPageReady = new EventWaitHandle(false, EventResetMode.AutoReset);

                // A new thread is needed for every job, because a finished Thread cannot be
                // started again.
                this.handlerThread = new Thread(new ThreadStart(this.RaisePrintPages));
                this.PagesPrinted = 0;
            }
            public void NextPage()
            {
                if (this.eRef != null)
                {
                    // Setting HasMorePages before releasing makes the print loop request another
                    // page. The handler then waits on nextPageReady until the next OnPrintPage has
                    // stored the new page's args.
                    this.eRef.HasMorePages = true;
                    this.pageDone.Set();
                    nextPageReady.WaitOne();
                }

            }
            private void RaisePrintPages()
            {
                if ((this.handlers != null))
                {
                    this.handlers(this, ref this.eRef);
                }
                // Releases the last OnPrintPage. HasMorePages keeps its default false, so the job
                // ends.
                this.pageDone.Set();
            }
            private void PrintDoc_EndPrint(object sender, PrintEventArgs e)
            {
                this.pageDone.Close();
                this.nextPageReady.Close();
            }
        }
}
