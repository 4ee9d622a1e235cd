using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LanteBex 
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SyravexDranenorDriverConfiguration {
        
        private System.Collections.Generic.List<SyravexDranenorBinding> bindingListField = new System.Collections.Generic.List<SyravexDranenorBinding>();
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Binding")]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<SyravexDranenorBinding> BindingList {
            get {
                return this.bindingListField;
            }
            set {
                this.bindingListField = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SyravexDranenorBinding {
        
        private string protocolField;
        
        private string xmlFileNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string XmlFileName {
            get {
                return this.xmlFileNameField;
            }
            set {
                this.xmlFileNameField = value;
            }
        }
    }
}
