/*
 * Runs a repeating measurement cycle on a background task, reading the enabled channels through
 * the main form and reporting each cycle's duration, or a failure, back to the form through
 * Progress callbacks. MeasTimer_Start must run before MeasTimer_Stop, because the stop call
 * cancels the token source that the start call creates. The loop returns only after cancellation,
 * and the form is then told that drawing has ended.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

namespace xe043Appli
{
    class Timer
    {
        Form_Main mainForm;
        CancellationTokenSource cancelTokenSource;

        public Timer(Form_Main mainForm)
        {
            this.mainForm = mainForm;

        }

        public async void MeasTimer_Start(int interval, TRIG trig)
        {
            cancelTokenSource = new CancellationTokenSource();
            CancellationToken token = cancelTokenSource.Token;

            // Progress captures the current synchronization context, so when started from the UI
            // thread both callbacks run there and not on the worker.
            var progress = new Progress<long>(CallbackFromProgress);
            var progressError = new Progress<bool>(CallbackFromProgressError);
            bool ret = false;

            ret = await Task.Run(()=> MeasTimer(progress, progressError, interval, trig, token), token);

            mainForm.MeasurementDrawingEnd(ret);

        }

        public void MeasTimer_Stop()
        {
            cancelTokenSource.Cancel();
        }

        public bool MeasTimer(IProgress<long> progress, IProgress<bool> progressError, int interval, TRIG trig, CancellationToken token)
        {
            Stopwatch timer = new Stopwatch();
            Stopwatch measTime = new Stopwatch();
            timer.Restart();

            while (true)
            {
                // The stopwatch restarts before the read, so read time counts toward the next
                // wait: with interval 100 and a 30 ms read, cycles start about 100 ms apart, while
                // a 150 ms read starts the next cycle at once.
                if (timer.ElapsedMilliseconds > interval)
                {
                    measTime.Restart();
                    timer.Restart();

                    // TRIG.INT reads with Read; every other trigger value reads with Fetch.
                    if (trig == TRIG.INT)
                    {
                        if (mainForm.Read(mainForm.EnableCH))
                        {
                            mainForm.moni(mainForm.EnableCH);
                            measTime.Stop();
                            // The reported time covers both the read and the moni call.
                            progress.Report(measTime.ElapsedMilliseconds);
                        }
                        else
                        {
                            measTime.Stop();
                            // A failed read is reported but does not stop the loop.
                            progressError.Report(false);
                        }
                    }
                    else
                    {
                        if (mainForm.Fetch(mainForm.EnableCH))
                        {
                            mainForm.moni(mainForm.EnableCH);
                            measTime.Stop();
                            progress.Report(measTime.ElapsedMilliseconds);
                        }
                        else
                        {
                            measTime.Stop();
                            progressError.Report(false);
                        }
                    }
                }
                // Checked on every pass, so a stop takes effect even between cycles.
                if (token.IsCancellationRequested)
                {
                    timer.Stop();
                    cancelTokenSource.Cancel();
                    cancelTokenSource.Dispose();
                    return true;
                }
                else
                    Application.DoEvents();

            }
        }

        private void CallbackFromProgress(long time)
        {
            mainForm.MeasurementDrawing();
            mainForm.TimeDrawing(time);
        }

        private void CallbackFromProgressError(bool error)
        {
            // The reported value is ignored; any failure stops drawing.
            mainForm.StopDrawing();
        }

    }

}
