namespace QuaviVel.Klient.Server {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void OvereniPripojeniCompletedEventHandler(object sender, OvereniPripojeniCompletedEventArgs e);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void VratVerziCompletedEventHandler(object sender, VratVerziCompletedEventArgs e);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void VratNovouVerziCompletedEventHandler(object sender, VratNovouVerziCompletedEventArgs e);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void VratSeznamKeStazeniCompletedEventHandler(object sender, VratSeznamKeStazeniCompletedEventArgs e);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void PosliSouborCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void StahniSouborCompletedEventHandler(object sender, StahniSouborCompletedEventArgs e);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void OznacSouborStazenyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void VratNastaveniCompletedEventHandler(object sender, VratNastaveniCompletedEventArgs e);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void UlozNastaveniCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
