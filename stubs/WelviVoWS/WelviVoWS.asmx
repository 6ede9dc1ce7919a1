<%-- Sustituto (stand-in) del servicio web remoto WelviVoWS.asmx de WelviVo, que no está disponible.
     El código está en Servicio/WelviVoWS.cs (compilado en bin/WelviVoWS.Sustituto.dll por iniciar.sh);
     responde desde una carpeta repositorio y no comprueba la clave de acceso. --%>
<%@ WebService Language="C#" Class="WelviVoWSSustituto.WelviVoWS" %>
