<%@ Page Language="C#" MasterPageFile="~/Pages/Master.Master" AutoEventWireup="true" CodeBehind="Overview.aspx.cs" Inherits="CalreRio.Portals.Clients.Pages.Overview" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" />

    <div class="general-info">
        <h2><asp:Literal ID="ltrTitleGeenralInfo" runat="server" /></h2>
        <p id="clientName"><strong><asp:Literal ID="ltrClientName" runat="server" /></strong></p>
        <p><asp:Literal ID="ltrClientVatTitle" runat="server" />: <span id="clientVat"><asp:Literal ID="ltrClientVAT" runat="server" /></span></p>
        <p><asp:Literal ID="ltrTitleAddress" runat="server" />: <span id="clientAddress"><asp:Literal ID="ltrClientAdress" runat="server" /></span></p>
        <p><a href="#messages" onclick="return showSendMessage();"><asp:Literal ID="btnSendMessage" runat="server" /></a></p>
    </div>

    <asp:Panel ID="PanelLeft" runat="server" CssClass="invoices-summary" />
    <asp:Panel ID="PanelBottom" runat="server" CssClass="invoices-summary" />

    <asp:Panel ID="PanelPlot" runat="server" CssClass="charts" />

    <asp:Panel ID="PanelConsumption" runat="server" CssClass="consumption-type">
        <asp:RadioButtonList ID="rdbtnSelectedType" runat="server" RepeatDirection="Horizontal" AutoPostBack="true"
            OnSelectedIndexChanged="rdbtnSelectedType_SelectedIndexChanged">
            <asp:ListItem Value="EL" />
            <asp:ListItem Value="GN" />
        </asp:RadioButtonList>
    </asp:Panel>

    <div class="messages" id="messages">
        <h2><asp:Literal ID="ltrTitleMessages" runat="server" /></h2>

        <div id="sendMessage" style="display: none;">
            <h3><asp:Literal ID="ltrTitleSendMessge" runat="server" /></h3>
            <p>
                <label><input type="radio" name="messageType" value="1" checked="checked" /> <asp:Literal ID="ltrTitlrInfo" runat="server" /></label>
                <label><input type="radio" name="messageType" value="2" /> <asp:Literal ID="ltrTitlrReclamation" runat="server" /></label>
            </p>
            <p><asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="4" Columns="60" /></p>
            <p>
                <button type="button" onclick="sendMessage();"><asp:Literal ID="btnSend" runat="server" /></button>
                <asp:Image ID="imgLoad" runat="server" style="display: none;" AlternateText="..."
                    ImageUrl="/Images/loading.svg" />
                <span id="sendMessageResult"></span>
            </p>
        </div>

        <h3><asp:Literal ID="ltrTitlrMessageHistory" runat="server" /></h3>
        <telerik:RadGrid ID="RadGridMessages" runat="server" AllowPaging="true" PageSize="5"
            OnNeedDataSource="RadGridMessages_NeedDataSource" OnPreRender="RadGridMessages_PreRender">
            <MasterTableView>
                <Columns>
                    <telerik:GridBoundColumn DataField="MessageDate" DataFormatString="{0:dd/MM/yyyy HH:mm}" />
                    <telerik:GridBoundColumn DataField="Type" />
                    <telerik:GridBoundColumn DataField="Treated" />
                    <telerik:GridTemplateColumn UniqueName="Details">
                        <ItemTemplate>
                            <a href="#" class="message-details" onclick="return showMessage('<%# Eval("MessageID") %>');"><%# rm.GetString("details", ci) %></a>
                        </ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </div>

    <input type="hidden" id="hdn_error_message" runat="server" />

    <div id="messageModal" class="modal" style="display: none;">
        <h3><asp:Literal ID="ltrModalMessageTitle" runat="server" /></h3>
        <div id="messageModalText"></div>
        <button type="button" onclick="document.getElementById('messageModal').style.display = 'none';"><asp:Literal ID="ltrbtnModalMessageClose" runat="server" Text="&times;" /></button>
    </div>

    <script>
        function showSendMessage() {
            document.getElementById('sendMessage').style.display = '';
            return true;
        }

        function sendMessage() {
            var text = document.getElementById('<%= txtMessage.ClientID %>').value;
            var checked = document.querySelector('input[name="messageType"]:checked');
            var result = document.getElementById('sendMessageResult');
            var loading = document.getElementById('<%= imgLoad.ClientID %>');
            loading.style.display = '';
            callPageMethod('/Pages/Overview.aspx/CreateMessage', { message: text, type: checked ? parseInt(checked.value, 10) : 0 }, function (d) {
                loading.style.display = 'none';
                if (!d) {
                    result.textContent = document.getElementById('<%= hdn_error_message.ClientID %>').value;
                    return;
                }
                result.textContent = d.Content;
                if (d.Result) {
                    alert(d.Content);
                    reloadPage();
                }
            });
        }

        function showMessage(id) {
            callPageMethod('/Pages/Overview.aspx/GetMsgByRequestId', { MessageID: id }, function (d) {
                // Content is HTML-encoded by the page method, with '|' turned into line breaks.
                document.getElementById('messageModalText').innerHTML = d ? d.Content : document.getElementById('<%= hdn_error_message.ClientID %>').value;
                document.getElementById('messageModal').style.display = '';
            });
            return false;
        }
    </script>
</asp:Content>
