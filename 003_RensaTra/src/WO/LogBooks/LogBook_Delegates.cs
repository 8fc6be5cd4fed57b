namespace RensaTra.WO.LogBooks
{
}
