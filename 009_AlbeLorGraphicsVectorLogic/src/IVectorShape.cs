namespace AlbeLor.GraphicsVectorLogic
{
    /// <summary>
    /// Vektorový tvar s klíčem, příznakem tisku a přepočtem při kreslení.
    /// </summary>
    public interface IVectorShape
    {
        string ShapeKey { get; }
        bool IsPrinting { get; set; }
        void Invalidate();
    }
}
