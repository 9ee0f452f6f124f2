namespace ExcelMail.Helper {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Providers {
        
        private System.Collections.Generic.List<ProvidersProvider> providerField;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Providers() {
            this.providerField = new System.Collections.Generic.List<ProvidersProvider>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Provider", Order=0)]
        public System.Collections.Generic.List<ProvidersProvider> Provider {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.providerField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.providerField = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer serializer;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private static System.Xml.Serialization.XmlSerializer GetSerializer() {
            if ((serializer == null)) {
                serializer = new System.Xml.Serialization.XmlSerializer(typeof(Providers));
            }
            return serializer;
        }

        #region Serialize/Deserialize
        /// <summary>
        /// Serializes current object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string Serialize(System.Text.Encoding encoding) {
            System.IO.StreamReader reader = null;
            System.IO.MemoryStream ms = null;
			try { 
                ms = new System.IO.MemoryStream();

                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Encoding = encoding;

                System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms, settings);
				GetSerializer().Serialize(writer, this);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                reader = new System.IO.StreamReader(ms, encoding);
    			return reader.ReadToEnd();
			} 
			catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);
				throw;
			}
			finally {
                if (reader != null) {
                    reader.Dispose();
                }
                if (ms != null) {
                    ms.Dispose();
                }
			}
		}

        /// <summary>
        /// Serializes current object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string Serialize() {
            return Serialize(System.Text.Encoding.UTF8);
        }
		
		/// <summary>
        /// Deserializes a XML string into Providers object
        /// </summary>
        /// <param name="xml">string XML value</param>
        /// <param name="obj">Providers object</param>
        /// <param name="exception">out Exception object</param>
        /// <returns>true if successful</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Deserialize(string xml, out Providers obj, out System.Exception exception) {
            exception = null;
            obj = default(Providers);
            try {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);
                return false;
            }
        }
		
		/// <summary>
        /// Deserializes a XML string into Providers object
        /// </summary>
        /// <param name="xml">string XML value</param>
        /// <param name="obj">Providers object</param>
		/// <returns>true if successful</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Deserialize(string xml, out Providers obj) {
            System.Exception exception = default(System.Exception);
            return Deserialize(xml, out obj, out exception);
        }

        /// <summary>
        /// Deserializes a Xml-String into an object
        /// </summary>
        /// <param name="xml">string XML value</param>
        /// <returns>Providers object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Providers Deserialize(string xml) {
            System.IO.StringReader stringReader = null;
            try {
                System.Windows.Forms.MessageBox.Show(xml);
                stringReader = new System.IO.StringReader(xml);
                return ((Providers)(GetSerializer().Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);
                throw;
            }
            finally {
                if (stringReader != null) {
                    stringReader.Dispose();
                }
            }
        }
        #endregion
		
		#region Save/Load to file
		/// <summary>
        /// Saves current object into file
        /// </summary>
        /// <param name="fileName">file name</param>
        /// <param name="exception">out Exception object</param>
        /// <returns>true if successful</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool SaveToFile(string fileName, System.Text.Encoding encoding, out System.Exception exception) {
            exception = null;
            try {
                SaveToFile(fileName, encoding);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Saves current object into file
        /// </summary>
        /// <param name="fileName">file name</param>
        /// <param name="exception">out Exception object</param>
        /// <returns>true if successful</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            return SaveToFile(fileName, System.Text.Encoding.UTF8, out exception);
        }

        /// <summary>
        /// Saves current object into file
        /// </summary>
        /// <param name="fileName">file name</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void SaveToFile(string fileName) {
            SaveToFile(fileName, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Saves current object into file
        /// </summary>
        /// <param name="fileName">file name</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void SaveToFile(string fileName, System.Text.Encoding encoding) {
            System.IO.StreamWriter sw = null;
			try {
                string xml = Serialize(encoding);
				sw = new System.IO.StreamWriter(fileName, false, encoding);
				sw.WriteLine(xml);
				sw.Close();
			}
			catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);
                throw;
			}
			finally {
                if (sw != null) {
                    sw.Dispose();
                }
			}
		}

        /// <summary>
        /// Deserializes xml markup from file into an Providers object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="encoding">Encoding of the file</param>
        /// <param name="obj">Output Providers object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool LoadFromFile(string fileName, System.Text.Encoding encoding, out Providers obj, out System.Exception exception) {
            exception = null;
            obj = default(Providers);
            try {
                obj = LoadFromFile(fileName, encoding);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);
                return false;
            }
        }
		
		/// <summary>
        /// Deserializes xml markup from file into an Providers object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output Providers object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool LoadFromFile(string fileName, out Providers obj, out System.Exception exception) {
            return LoadFromFile(fileName, System.Text.Encoding.UTF8, out obj, out exception);
        }

        /// <summary>
        /// Deserializes xml markup from file into an Providers object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output Providers object</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool LoadFromFile(string fileName, out Providers obj) {
            System.Exception exception = default(System.Exception);
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <summary>
        /// Deserializes xml markup from file into an Providers object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <returns>Providers object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Providers LoadFromFile(string fileName) {
            return LoadFromFile(fileName, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Deserializes xml markup from file into an Providers object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="encoding">Encoding of the file</param>
        /// <returns>Providers object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Providers LoadFromFile(string fileName, System.Text.Encoding encoding) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
			try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file, encoding);
                string xml = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xml);
			}
			catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);
                throw;
			}
			finally {
                if (file != null) {
                    file.Dispose();
                }
                if (sr != null) {
                    sr.Dispose();
                }
			}
		}
		#endregion
    }
}
