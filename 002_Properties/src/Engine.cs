namespace SCMFileContentSearch
{
    class Engine
    {
        public string findFile(string contentToSearch, string fileToSearch)
        {
            string result = "";
            return result;
        }
    }
}
