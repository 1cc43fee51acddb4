/*
 * Saves and loads the shared project as XML using XmlSerializer. SaveProject serializes
 * Globals.objProject to a string, parses it into an XmlDocument and writes it to the file.
 * LoadProject reads the file with external resolution turned off, deserializes it, and replaces
 * Globals.objProject, throwing InvalidDataException when deserialization fails. The default pair
 * of methods uses project.fsm inside a FreeScheduleMaker folder under the user's application data
 * folder. Any reference to the old project held elsewhere still points at the old object after a
 * load.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace FreeScheduleMaker.Utilities
{
    public static class SerializationHelper
    {
        private static string strDefaultFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FreeScheduleMaker"); 

        private static string strDefaultProject = Path.Combine(strDefaultFolder, "project.fsm");
       
        /// <summary>
        /// The serializer is built for the runtime type, so a Project is written with all of its
        /// public lists.
        /// </summary>
        public static string SerializeObject(object obj)
        {
            StringWriter writer = new StringWriter();

            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            serializer.Serialize(writer, obj);

            return writer.ToString();
        }

        /// <summary>
        /// Pass the serialized XML and the object type
        /// </summary>
        /// <param name="SerializedXML"></param>
        /// <param name="ObjectType"></param>
        /// <returns></returns>
        public static object DeserializeObject(string SerializedXML, Type ObjectType)
        {
            try
            {
                StringReader sReader = new StringReader(SerializedXML);

                XmlSerializer serializer = new XmlSerializer(ObjectType);

                Object objReturn = serializer.Deserialize(sReader);

               return objReturn;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void SaveProject(string FileName)
        {
            string strXMLContent = SerializeObject(Globals.objProject);
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(strXMLContent);
            xmlDoc.Save(FileName);
        }

        public static void LoadProject(string FileName)
        {
            
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading cannot fetch external DTDs or entities named in the file.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(FileName);

            // The type comes from the current project object, so the file must contain a
            // serialized Project.
            FreeScheduleMaker.Objects.Project objProject = (FreeScheduleMaker.Objects.Project)SerializationHelper.DeserializeObject(xmlDoc.OuterXml, Globals.objProject.GetType());

            if (objProject == null)
                throw new InvalidDataException(FileName + " is not a Free Schedule Maker schedule.");

            Globals.objProject = objProject;


        }


        /// <summary>
        /// The old file is deleted before saving, so if SaveProject then throws, no default project
        /// file is left.
        /// </summary>
        public static void SaveDefaultProject()
        {
            //create the folder
            if (Directory.Exists(strDefaultFolder) == false)
                System.IO.Directory.CreateDirectory(strDefaultFolder);

            //delete any existing project file
            if (System.IO.File.Exists(strDefaultProject))
                System.IO.File.Delete(strDefaultProject);

            //save project file
            SaveProject(strDefaultProject);
        }


        /// <summary>
        /// A missing file leaves the current project untouched, while an existing file that is not
        /// a valid project throws from LoadProject.
        /// </summary>
        public static void LoadDefaultProject()
        {
            if (File.Exists(strDefaultProject))
            {
                LoadProject(strDefaultProject);
            }

        }

    }

    
}
