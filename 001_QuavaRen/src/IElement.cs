/// <summary>
/// Contracts for an element exposing Index, code, name and desc with reset and Dispose, and for a
/// manager that adds, removes, fetches and iterates such elements.
/// </summary>
public interface IElement
{
    int Index { get; }
    int code { get; }
    string name { get; }
    string desc { get; }

    void reset();
    void Dispose();
}

public interface IElementManager
{
    void setItem(IElement equip, int type = 0);
    void removeItem(IElement equip);
    void removeAt(int idx);
    IElement getAt(int type);
    IElement next();

    bool hasNext { get; }
    int length { get; }

    void reset();
}
