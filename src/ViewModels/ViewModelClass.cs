/*
 * Builds the view's movie list from an XML file embedded in the assembly. The constructor has
 * LoadEmbeddedResource open the resource into the shared reader field, then parses it with LINQ to
 * XML into ModelClass items. The items are exposed through Movies as an ObservableCollection.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Xml.Linq;

using PracticeProject.Models;

namespace PracticeProject.ViewModels
{
    public class ViewModelClass
    {
        StreamReader _textStreamReader;

        ObservableCollection<ModelClass> _movies;

        public ObservableCollection<ModelClass> Movies
        {
            get => _movies;
            set => _movies = value;
        }

        public ViewModelClass()
        {
            // Must run before XDocument.Load, which reads the reader this call assigns. Manifest
            // resource names join the default namespace and folder path with dots. If it fails,
            // the error has been shown and the list stays empty.
            LoadEmbeddedResource("PracticeProject.DataSources.Movies.xml");
            if (_textStreamReader == null)
            {
                Movies = new ObservableCollection<ModelClass>();
                return;
            }
            var xdocumentTagsInfo = XDocument.Load(_textStreamReader);
            // Descendants matches elements named Movies at any depth, and each one becomes an
            // item. A missing Genre or ReleaseDate child makes .Value throw, while the cast on
            // Name yields null.
            var movieInfoList = (from x in xdocumentTagsInfo.Descendants("Movies")
                                 select new ModelClass()
                                 {
                                     Name = (string)x.Element("Name"),
                                     Genre = x.Element("Genre").Value,
                                     ReleaseDate = x.Element("ReleaseDate").Value
                                 }).ToList();
            Movies = new ObservableCollection<ModelClass>(movieInfoList);
        }

        void LoadEmbeddedResource(string resource)
        {
            try
            {
                Assembly thisExecutable = Assembly.GetExecutingAssembly();
                // An unknown resource name yields a null stream, which the StreamReader
                // constructor rejects by throwing, so control reaches the catch and the field
                // stays null.
                _textStreamReader = new StreamReader(thisExecutable.GetManifestResourceStream(resource));
            }
            catch (Exception e)
            {
                MessageBox.Show($"Error Loading Embedded Resource: {e}", "Error!", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
