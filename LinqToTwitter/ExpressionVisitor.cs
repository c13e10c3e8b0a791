namespace LinqToTwitter
{
    /// <summary>
    /// Walks and copies expression trees
    /// </summary>
    public abstract class ExpressionVisitor
    {
    }
}
