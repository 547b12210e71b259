/*
 * Runs map item animations on a background task. About every 200 ms the task steps each live
 * animation once and disposes those that have ended. A semaphore with one slot guards the
 * animation list between that loop and AddAnimation. The loop holds the semaphore through its 200
 * ms delay, so a pending AddAnimation waits until the delay ends. Start launches the loop, and
 * StopAsync cancels it, waits for it, clears the list and disposes the semaphore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NLog;

namespace Dratara.Presentation.Components.Map
{
    public class MapItemAnimator
    {
        private readonly DrataraMapControl _mapControl;

        private readonly List<IMapItemAnimation> _animations = new();
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private CancellationTokenSource _animationTaskCancellationTokenSource;
        private CancellationToken _animationTaskCancellationToken;
        private Task _animationTask;
        private bool _started;

        private readonly SemaphoreSlim _semaphore = new (1, 1);

        public MapItemAnimator(DrataraMapControl mapControl)
        {
            _mapControl = mapControl;
        }

        public void Start()
        {
            _started = true;
            _animationTaskCancellationTokenSource = new CancellationTokenSource();
            _animationTaskCancellationToken = _animationTaskCancellationTokenSource.Token;
            _animationTask = Task.Run(async () =>
            {
                while (!_animationTaskCancellationToken.IsCancellationRequested)
                {
                    try
                    {
                        await _semaphore.WaitAsync(_animationTaskCancellationToken);
                        if (_animations.Any()) DoAnimations();
                        await Task.Delay(200, _animationTaskCancellationToken);
                    }
                    catch (TaskCanceledException)
                    {
                        break;
                    }
                    catch (OperationCanceledException)
                    {
                        break;
                    }
                    catch (Exception exc)
                    {
                        // Any other error is logged, and the loop goes on with the next tick.
                        _logger.Error(exc.Message);
                    }
                    finally
                    {
                        // The release is skipped after cancellation, because StopAsync disposes
                        // the semaphore. It is also skipped when the count is already one, because
                        // releasing past the maximum of one throws.
                        if (!_animationTaskCancellationToken.IsCancellationRequested
                            && _semaphore.CurrentCount == 0)
                            _semaphore.Release();
                    }
                }
            });
        }

        /// <summary>
        /// This method is async void, so callers cannot await it. The animation joins the list once
        /// the loop frees the semaphore, which may be after this method returns. After cancellation
        /// the animation is dropped without notice.
        /// </summary>
        public async void AddAnimation(IMapItemAnimation mapItemAnimation)
        {
            try
            {
                await _semaphore.WaitAsync(_animationTaskCancellationToken);
                _animations.Add(mapItemAnimation);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                if (!_animationTaskCancellationToken.IsCancellationRequested
                    && _semaphore.CurrentCount == 0)
                    _semaphore.Release();
            }
        }

        public async Task StopAsync()
        {
            try
            {
                if (_started)
                {
                    _animationTaskCancellationTokenSource?.Cancel();
                    await Task.WhenAll(_animationTask);
                    _animations.Clear();
                    _semaphore.Dispose();
                    _started = false;
                }
                
            }
            catch (Exception exc)
            {
                _logger.Trace($"StopAsync.Error: {exc.Message}");
            }
        }
        

        /// <summary>
        /// Rendering is suspended so that all steps of one tick appear together. ResumeRender runs
        /// even if an animation throws.
        /// </summary>
        private void DoAnimations()
        {
            var endedAnimations = new List<IMapItemAnimation>();
            try
            {
                _mapControl?.SuspendRender();
                _animations.ForEach(animation =>
                {
                    if (animation.Ended)
                        endedAnimations.Add(animation);
                    else
                        animation.NextStep();
                });
                // Ended animations are removed only after the loop, because changing a list inside
                // List.ForEach throws.
                endedAnimations.ForEach(DestroyAnimation);
            }
            catch (Exception exc)
            {
                _logger.Error($"DoAnimations.Error: {exc.Message}");
            }
            finally
            {
                _mapControl?.ResumeRender();
            }
        }

        private void DestroyAnimation(IMapItemAnimation mapItemAnimation)
        {
            mapItemAnimation?.Dispose();
            _animations.Remove(mapItemAnimation);
        }
    }
}
