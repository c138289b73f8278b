using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Attributes;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Data;
using DatabaseReference.DataEF.Interfaces;
using Microsoft.EntityFrameworkCore;
using DatabaseReference.DataEF.Access;
using ZallaDor.PostLine.DataEF.Models.TSAP;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models.IE488;
using ZallaDor.PostLine.DataEF.Models.CZ087C;
using Newtonsoft.Json;
using DatabaseReference.DataTypes;
using DatabaseReference.Extensions;
using DatabaseReference.Serializers;
using System.ComponentModel.DataAnnotations;
using ZallaDor.PostLine.DataEF.Exceptions;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.PostLine.DataEF.Models.CZ087C.GeneratedCode;
namespace ZallaDor.PostLine.DataEF.Validations
{
public static partial class CZ087C_Validation
{
}
}
