using UnityEngine;

/// <summary>
/// OnUpdate receives the elapsed time for each step; its unit must match the delay passed to
/// SetEvent.
/// </summary>
public interface TimeEvent
{
    /// <summary>
    /// 设置事件
    /// </summary>
    /// <param name="delay">延迟执行的时间</param>
    /// <param name="taskMethod">要运行的委托方法</param>
    void SetEvent(float delay, DoTaskMethod taskMethod);

    void StartEvent();

    void DoTask();

    void OnUpdate(float deltaTime);

    void Cancel();
}
