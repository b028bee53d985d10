<%@ Page Language="C#" MasterPageFile="~/Pages/Master.Master" AutoEventWireup="true" CodeBehind="Readings.aspx.cs" Inherits="CalreRio.Portals.Clients.Pages.Readings" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" />

    <div class="readings-head">
        <%-- A multi-contract's electricity/gas leg: the change reloads the page with ?EL or ?GN. --%>
        <asp:RadioButtonList ID="rdbtnSelectedType" runat="server" AutoPostBack="true" RepeatDirection="Horizontal"
            OnSelectedIndexChanged="rdbtnSelectedType_SelectedIndexChanged1">
            <asp:ListItem Value="EL" />
            <asp:ListItem Value="GN" />
        </asp:RadioButtonList>
        <p><asp:Literal ID="ltrCont" runat="server" /></p>
        <p id="insertReading"><a href="#" onclick="return showSendReadings();"><asp:Literal ID="ltrSendRead" runat="server" /></a></p>
        <p><span id="lblReadingPeriod" runat="server"></span></p>
    </div>

    <div id="sendReadings" class="readings-send" style="display: none">
        <h3><asp:Literal ID="ltrModalTitleSendRead" runat="server" /></h3>
        <h4><asp:Literal ID="ltrTabTitleSendRead" runat="server" /></h4>
        <table id="readingRows">
            <asp:Repeater ID="RPReadings" runat="server" OnItemDataBound="RPReadings_ItemDataBound">
                <ItemTemplate>
                    <tr class="reading-row">
                        <td>
                            <asp:HiddenField ID="HiddenReadCode" runat="server" Value='<%# Eval("ReadCode") %>' />
                            <asp:Literal ID="ltrLastReadLabel" runat="server" Text='<%# Eval("Description") %>' /><asp:Literal ID="ltrLastReadValue" runat="server" />
                            <asp:Label ID="LastReadInfo" runat="server" />
                            <asp:Label ID="HiddenLastReadValue" runat="server" CssClass="last-read-value" style="display: none" />
                        </td>
                        <td class="reading-entry"><input type="text" class="reading-value" data-read-code='<%# Eval("ReadCode") %>' /></td>
                    </tr>
                </ItemTemplate>
            </asp:Repeater>
        </table>
        <p class="reading-entry">
            <a href="#" onclick="return sendReadings();"><asp:Literal ID="ltrBtnSend" runat="server" /></a>
            <asp:Image ID="imgLoad" runat="server" AlternateText="..." ImageUrl="/Images/loading.svg" style="display: none" />
            <span id="sendReadingsAnswer"></span>
        </p>
        <p id="readingNotice" class="error"></p>
        <asp:HiddenField ID="HiddenContractID" runat="server" />
        <asp:HiddenField ID="HiddenAutoconsumption" runat="server" />
        <asp:HiddenField ID="HiddenVoltageLevelCode" runat="server" />
        <asp:HiddenField ID="HiddenElectricMobility" runat="server" />
        <input type="hidden" id="hdn_error_autoconsumption" runat="server" />
        <input type="hidden" id="hdn_error_electricMobility" runat="server" />
        <input type="hidden" id="hdn_error_all_reads" runat="server" />
        <input type="hidden" id="hdn_error_numbers_reads" runat="server" />
        <input type="hidden" id="hdn_error_value_less" runat="server" />
        <input type="hidden" id="hdn_error_send_readings" runat="server" />
    </div>

    <div class="readings-last">
        <h2><asp:Literal ID="ltrLastReading" runat="server" /></h2>
        <telerik:RadGrid ID="RadGridLastReads" runat="server" AllowPaging="true" PageSize="12"
            OnNeedDataSource="RadGridLastReads_NeedDataSource" OnPreRender="RadGridLastReads_PreRender">
            <MasterTableView GroupByField="ReadDate">
                <Columns>
                    <telerik:GridBoundColumn UniqueName="EnergyType" DataField="EnergyType" />
                    <telerik:GridBoundColumn UniqueName="Value" DataField="Value" DataFormatString="{0:0.0}" />
                    <telerik:GridBoundColumn UniqueName="Method" DataField="Method" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </div>

    <div class="readings-history">
        <h2><asp:Literal ID="ltrTitleHistory" runat="server" /></h2>
        <telerik:RadGrid ID="RadGridReadings" runat="server" AllowPaging="true" PageSize="12"
            OnNeedDataSource="RadGridReadings_NeedDataSource" OnPreRender="RadGridReadings_PreRender">
            <MasterTableView GroupByField="ReadDate">
                <Columns>
                    <telerik:GridBoundColumn UniqueName="EnergyType" DataField="EnergyType" />
                    <telerik:GridBoundColumn UniqueName="Source" DataField="Source" />
                    <telerik:GridBoundColumn UniqueName="ReadComunicated" DataField="ReadComunicated" DataFormatString="{0:0.0}" />
                    <telerik:GridBoundColumn UniqueName="Read" DataField="Read" DataFormatString="{0:0.0}" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </div>

    <div class="readings-consumption">
        <h2><asp:Literal ID="ltrTitleConsumption" runat="server" /></h2>
        <telerik:RadGrid ID="RadGridComsumption" runat="server" AllowPaging="true" PageSize="12"
            OnNeedDataSource="RadGridComsumption_NeedDataSource" OnPreRender="RadGridComsumption_PreRender">
            <MasterTableView GroupByField="Period">
                <Columns>
                    <telerik:GridBoundColumn UniqueName="EnergyType" DataField="EnergyType" />
                    <telerik:GridBoundColumn UniqueName="RealConsumption" DataField="RealConsumption" DataFormatString="{0:0.0}" />
                    <telerik:GridBoundColumn UniqueName="EstimatedConsumption" DataField="EstimatedConsumption" DataFormatString="{0:0.0}" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </div>

    <%-- The consumption chart (ConsumpHistoryBarChart.ascx) is added here by the code. --%>
    <asp:Panel ID="PanelPlot" runat="server" />

    <telerik:RadCodeBlock ID="RadCodeBlock1" runat="server">
        <script>
            function showSendReadings() {
                document.getElementById('sendReadings').style.display = 'block';
                var notice = [];
                if (document.getElementById('<%= HiddenAutoconsumption.ClientID %>').value == 'True')
                    notice.push(document.getElementById('<%= hdn_error_autoconsumption.ClientID %>').value);
                if (document.getElementById('<%= HiddenElectricMobility.ClientID %>').value == 'True')
                    notice.push(document.getElementById('<%= hdn_error_electricMobility.ClientID %>').value);
                document.getElementById('readingNotice').textContent = notice.join(' ');
                return false;
            }

            // Communication types 4, 5 and 6: the readings are shown, not entered.
            function notDisplayInsertReading() {
                var entries = document.querySelectorAll('.reading-entry');
                for (var i = 0; i < entries.length; i++) entries[i].style.display = 'none';
            }

            function sendReadings() {
                var answer = document.getElementById('sendReadingsAnswer');
                var rows = document.querySelectorAll('#readingRows .reading-row');
                var types = [], values = [];
                answer.className = 'error';
                for (var i = 0; i < rows.length; i++) {
                    var input = rows[i].querySelector('.reading-value');
                    var text = input.value.trim();
                    var last = parseFloat(rows[i].querySelector('.last-read-value').textContent.replace(',', '.'));
                    var value = parseFloat(text.replace(',', '.'));
                    if (text == '') {
                        answer.textContent = document.getElementById('<%= hdn_error_all_reads.ClientID %>').value;
                        return false;
                    }
                    if (!/^\d+([.,]\d+)?$/.test(text) || value <= 0 || (last >= 0 && value < last)) {
                        answer.textContent = document.getElementById('<%= hdn_error_value_less.ClientID %>').value;
                        return false;
                    }
                    types.push(input.getAttribute('data-read-code'));
                    values.push(text);
                }

                var loading = document.getElementById('<%= imgLoad.ClientID %>');
                loading.style.display = 'inline';
                callPageMethod('/Pages/Readings.aspx/CreateReading', {
                    ContrctID: document.getElementById('<%= HiddenContractID.ClientID %>').value,
                    EnergyTypes: types,
                    EnergyValues: values
                }, function (d) {
                    loading.style.display = 'none';
                    if (d && d.Result) {
                        answer.className = '';
                        answer.textContent = d.Content;
                        setTimeout(reloadPage, 1500);
                    } else {
                        answer.textContent = d ? d.Content : document.getElementById('<%= hdn_error_send_readings.ClientID %>').value;
                    }
                });
                return false;
            }
        </script>
    </telerik:RadCodeBlock>
</asp:Content>
