/**
 *  简化使用的回调函数定义。
 */

public delegate void EventCallbackEnd();
