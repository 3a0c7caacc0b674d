/// <summary>
/// Wraps a callback so it can be stored and run later with its arguments.
/// </summary>
public class Task
{
    public delegate void Func(object para, object[] list);

    Func func;

    public Task(Func func)
    {
        this.func = func;
    }

    public void Run(object para, object[] list)
    {
        func(para, list);
    }
}
