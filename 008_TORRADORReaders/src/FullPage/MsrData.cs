namespace TORRADOR.Readers.FullPage
{   
}
