/*
 * Three strings, Path, Name and Cast3M, stored as given; the parameterless form leaves each null.
 */
namespace KD_Railway_VS01
{
    public struct MyProject
    {
        public string Path;
        public string Name;
        public string Cast3M;

        public MyProject(string _path, string _name, string _Cast3M)
        {
            this.Path = _path;
            this.Name = _name;
            this.Cast3M = _Cast3M;
        }
    }
}
