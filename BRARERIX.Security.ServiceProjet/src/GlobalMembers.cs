using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Web;
