namespace ExcelMail.Helper {
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class ProvidersProvider {
        
        private string[] itemsField;

        private ItemsChoiceType[] itemsElementNameField;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProvidersProvider() {
            this.itemsElementNameField = new ItemsChoiceType[0];
            this.itemsField = new string[0];
        }

        [System.Xml.Serialization.XmlElementAttribute("name", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("domain", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlElementAttribute("smtp", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("smtpport", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("sslport", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ssl", typeof(string), Order=0)]
        public string[] Items {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.itemsField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.itemsElementNameField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.itemsElementNameField = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer serializer;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private static System.Xml.Serialization.XmlSerializer GetSerializer() {
            if ((serializer == null)) {
                serializer = new System.Xml.Serialization.XmlSerializer(typeof(ProvidersProvider));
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
        /// Deserializes a XML string into ProvidersProvider object
        /// </summary>
        /// <param name="xml">string XML value</param>
        /// <param name="obj">ProvidersProvider object</param>
        /// <param name="exception">out Exception object</param>
        /// <returns>true if successful</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Deserialize(string xml, out ProvidersProvider obj, out System.Exception exception) {
            exception = null;
            obj = default(ProvidersProvider);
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
        /// Deserializes a XML string into ProvidersProvider object
        /// </summary>
        /// <param name="xml">string XML value</param>
        /// <param name="obj">ProvidersProvider object</param>
		/// <returns>true if successful</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Deserialize(string xml, out ProvidersProvider obj) {
            System.Exception exception = default(System.Exception);
            return Deserialize(xml, out obj, out exception);
        }

        /// <summary>
        /// Deserializes a Xml-String into an object
        /// </summary>
        /// <param name="xml">string XML value</param>
        /// <returns>ProvidersProvider object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ProvidersProvider Deserialize(string xml) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(xml);
                return ((ProvidersProvider)(GetSerializer().Deserialize(System.Xml.XmlReader.Create(stringReader))));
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
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);
                exception = ex;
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
        /// Deserializes xml markup from file into an ProvidersProvider object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="encoding">Encoding of the file</param>
        /// <param name="obj">Output ProvidersProvider object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool LoadFromFile(string fileName, System.Text.Encoding encoding, out ProvidersProvider obj, out System.Exception exception) {
            exception = null;
            obj = default(ProvidersProvider);
            try {
                obj = LoadFromFile(fileName, encoding);
                return true;
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.StackTrace);
                exception = ex;
                return false;
            }
        }
		
		/// <summary>
        /// Deserializes xml markup from file into an ProvidersProvider object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output ProvidersProvider object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool LoadFromFile(string fileName, out ProvidersProvider obj, out System.Exception exception) {
            return LoadFromFile(fileName, System.Text.Encoding.UTF8, out obj, out exception);
        }

        /// <summary>
        /// Deserializes xml markup from file into an ProvidersProvider object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output ProvidersProvider object</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool LoadFromFile(string fileName, out ProvidersProvider obj) {
            System.Exception exception = default(System.Exception);
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <summary>
        /// Deserializes xml markup from file into an ProvidersProvider object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <returns>ProvidersProvider object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ProvidersProvider LoadFromFile(string fileName) {
            return LoadFromFile(fileName, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Deserializes xml markup from file into an ProvidersProvider object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="encoding">Encoding of the file</param>
        /// <returns>ProvidersProvider object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ProvidersProvider LoadFromFile(string fileName, System.Text.Encoding encoding) {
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
