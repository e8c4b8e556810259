namespace cashDESKi.QUAVEFEN
{
    /// <summary>
    /// Product column: the drawing settings of the product group column, with
    /// QUAVEFENProductCell as its cell.
    /// </summary>
    public class QUAVEFENProductColumn : QUAVEFENProductGroupColumn
    {
        public QUAVEFENProductColumn()
        {
            CellTemplate = new QUAVEFENProductCell();
        }
    }
}
