namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// Делегат события LoadEvent
    /// </summary>
    /// <param name="sender">Объект, вызвавший событие</param>
    /// <param name="e">Экземпляр класса LoadEventArgs</param>
    public delegate void LoadEventHandler(object sender, LoadEventArgs e);
}
